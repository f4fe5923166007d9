namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Client ID of a valve's LockOpen, either the one to use next or the current one; writable.
    /// </summary>
    public interface IValveLockClientID : IWritableActualValue<string>
    {
    }
}
