namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether autofocus reuses the current dwell time, writable.
    /// </summary>
    public interface IAutoFocusReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
