namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Range multiplier for the fine pass of auto stigmation, writable within its logical limits.
    /// </summary>
    public interface IAutoStigmationFineRangeMultiplier : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
