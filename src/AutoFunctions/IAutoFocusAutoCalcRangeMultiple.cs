namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Multiple applied to the autofocus range that is calculated automatically, writable within its logical limits.
    /// </summary>
    public interface IAutoFocusAutoCalcRangeMultiple : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
