using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IAutoFocusDwellTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
