namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Multiple applied to the auto stigmation range that is calculated automatically, writable within its logical limits.
    /// </summary>
    public interface IAutoStigmationAutoCalcRangeMultiple : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
