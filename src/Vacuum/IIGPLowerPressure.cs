using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure of the lower IGP device, writable within its logical limits.
    /// </summary>
    public interface IIGPLowerPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
