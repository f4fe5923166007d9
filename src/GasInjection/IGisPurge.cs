namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IGisPurge : IAction, IIsAvailable
    {
    }
}
