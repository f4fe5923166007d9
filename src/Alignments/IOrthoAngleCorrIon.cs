using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Orthogonality angle correction of the ion beam magnification calibration, writable within its logical limits.
    /// </summary>
    public interface IOrthoAngleCorrIon : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
