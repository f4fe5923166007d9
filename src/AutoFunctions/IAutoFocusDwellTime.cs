using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Dwell time used by autofocus, writable within its logical limits.
    /// </summary>
    public interface IAutoFocusDwellTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
