using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Purge wait interval of the gas injection system, writable within its logical limits.
    /// </summary>
    public interface IPurgeWaitInterval : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
