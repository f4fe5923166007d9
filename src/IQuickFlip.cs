/*
 * QuickFlip support. It exposes left, right and single-grid holders, looks holders up by id or
 * lists them all, and flips several at once through the holder control. It also converts grid
 * positions between their horizontal and vertical form.
 */
using System.Collections.Generic;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL
{
    public interface IQuickFlip : IIsAvailable
    {
        IQuickFlipHolder LeftHolder { get; }
        IQuickFlipHolder RightHolder { get; }
        IQuickFlipHolder SingleGridHolder { get; }

        /// <summary>
        /// If beam and coordinate system are left out, the electron beam and FullyMapped are used.
        /// </summary>
        Position ConvertGridPositionToVertical(Position horizontalPosition, BeamType beamType = BeamType.Electron,
            PositioningCoordinateSystem positioningCoordinate = PositioningCoordinateSystem.FullyMapped);

        Position ConvertGridPositionToHorizontal(Position verticalPosition, BeamType beamType = BeamType.Electron,
            PositioningCoordinateSystem positioningCoordinate = PositioningCoordinateSystem.FullyMapped);


        IQuickFlipHolder GetQuickFlipHolder(string holderId);

        IEnumerable<IQuickFlipHolder> GetQuickFlipHolders();

        IQuickFlipHolderControl QuickFlipHolderControl { get; }
    }
}
