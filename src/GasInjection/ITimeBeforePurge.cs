using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Time before purge of a gas injection port, writable within its logical limits.
    /// </summary>
    public interface ITimeBeforePurge : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
