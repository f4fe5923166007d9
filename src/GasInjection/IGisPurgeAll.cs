namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Purge of all gas injection ports at once, startable when it is available.
    /// </summary>
    public interface IGisPurgeAll : IAction, IIsAvailable
    {
    }
}
