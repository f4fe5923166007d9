using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Dwell time used by auto stigmation, writable within its logical limits.
    /// </summary>
    public interface IAutoStigmationDwellTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
