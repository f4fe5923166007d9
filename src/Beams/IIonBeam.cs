/*
 * Extends IBeam with ion column controls and direct column control, and adds a lookup that maps a
 * beam current and voltage to an aperture index.
 */
namespace Rendario.Applications.SAL.Beams
{
    using Common.Quantities;

    public interface IIonBeam : IBeam
    {
        IIonTiltCorrection TiltCorrection { get; }

        IIonFastMillMode FastMillMode { get; }

        IFocusStabilizationEnabled FocusStabilizationEnabled { get; }

        int GetApertureIndex(Current beamCurrent, Voltage voltage);

        IColumnControl ColumnControl { get; }
    }
}
