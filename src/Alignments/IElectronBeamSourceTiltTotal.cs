using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Total source tilt of the electron beam, read-only.
    /// </summary>
    public interface IElectronBeamSourceTiltTotal : IActualValue<Point<Angle>>
    {
    }
}
