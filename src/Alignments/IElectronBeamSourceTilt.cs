using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Source tilt of the electron beam, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceTilt : IWritableTargetValue<Point<Angle>>, ILogicalLimits<Point<Angle>>
    {
    }
}
