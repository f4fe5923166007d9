using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Purge duration of a gas injection port, writable within its logical limits.
    /// </summary>
    public interface IPurgeDuration : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
