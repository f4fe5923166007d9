using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam
{
    /// <summary>
    /// Chamber plasma cleaning time, writable within its logical limits.
    /// </summary>
    public interface IChamberCleaningTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
