namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of stigmation points in the fine pass of auto stigmation, writable within its logical limits.
    /// </summary>
    public interface IAutoStigmationStigmationPointsFine : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
