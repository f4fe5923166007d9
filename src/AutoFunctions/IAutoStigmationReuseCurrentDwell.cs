namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable flag for whether auto stigmation reuses the current dwell time.
    /// </summary>
    public interface IAutoStigmationReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
