using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Stage bias voltage for beam deceleration, writable within its logical limits.
    /// </summary>
    public interface IStageBias : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
