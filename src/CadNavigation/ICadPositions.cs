/*
 * Holds indexed CAD positions that can be read in either coordinate system, counted and cleared.
 * Its change event carries all positions grouped by coordinate system.
 */
namespace Rendario.Applications.SAL.CadNavigation
{
    using System;
    using System.Collections.Generic;

    public interface ICadPositions
    {
        event EventHandler<EventArgs<Dictionary<CadCoordinateSystem, IList<Position>>>> CadPositionsChanged;

        Position GetPosition(int positionIndex, CadCoordinateSystem coordinateSystem, out int positionNumber);

        int Count { get; }

        void Clear();
    }
}
