using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IChamberCleaningTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
