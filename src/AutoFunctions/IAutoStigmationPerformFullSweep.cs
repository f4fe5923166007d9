namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable flag for whether auto stigmation performs a full sweep.
    /// </summary>
    public interface IAutoStigmationPerformFullSweep : IWritableTargetValue<bool>
    {
    }
}
