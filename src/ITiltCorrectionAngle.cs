using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Angle used by tilt correction, writable within its logical limits.
    /// </summary>
    public interface ITiltCorrectionAngle : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
