namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IAutoFocusAutoCalcRangeMultiple : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
