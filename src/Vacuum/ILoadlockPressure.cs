using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure of the load lock, writable within its logical limits.
    /// </summary>
    public interface ILoadlockPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
