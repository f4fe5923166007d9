namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of focus points of an autofocus run, writable within its logical limits.
    /// </summary>
    public interface IAutoFocusFocusPoints : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
