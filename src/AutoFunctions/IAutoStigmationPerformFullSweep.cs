namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether auto stigmation performs a full sweep, writable.
    /// </summary>
    public interface IAutoStigmationPerformFullSweep : IWritableTargetValue<bool>
    {
    }
}
