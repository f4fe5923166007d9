namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether auto stigmation reuses the current dwell time, writable.
    /// </summary>
    public interface IAutoStigmationReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
