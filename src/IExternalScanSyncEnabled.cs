namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Switch for external scan synchronization, writable.
    /// </summary>
    public interface IExternalScanSyncEnabled : IWritableTargetValue<bool>
    {
    }
}
