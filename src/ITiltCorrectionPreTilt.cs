using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Pre-tilt used by tilt correction, writable within its logical limits.
    /// </summary>
    public interface ITiltCorrectionPreTilt : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
