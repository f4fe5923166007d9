namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IAutoStigmationStigmationPointsFine : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
