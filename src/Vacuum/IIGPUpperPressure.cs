using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure of the upper IGP device, writable within its logical limits.
    /// </summary>
    public interface IIGPUpperPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
