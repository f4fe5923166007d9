using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Cross-section tilt used by tilt correction, writable within its logical limits.
    /// </summary>
    public interface ITiltCorrectionCrossSectionTilt : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
