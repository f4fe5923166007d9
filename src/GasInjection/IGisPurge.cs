namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Purge of one gas injection port, startable when it is available.
    /// </summary>
    public interface IGisPurge : IAction, IIsAvailable
    {
    }
}
