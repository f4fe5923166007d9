namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable flag for whether autofocus reuses the current dwell time.
    /// </summary>
    public interface IAutoFocusReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
