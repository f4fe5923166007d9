using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IPurgeDuration : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
