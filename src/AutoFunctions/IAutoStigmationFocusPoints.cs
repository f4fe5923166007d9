namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of focus points of an auto stigmation run, writable within its logical limits.
    /// </summary>
    public interface IAutoStigmationFocusPoints : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
