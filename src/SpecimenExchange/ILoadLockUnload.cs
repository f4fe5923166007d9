namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Unload operation of the load lock exchange device, startable when it is available.
    /// </summary>
    public interface ILoadLockUnload : IAction, IIsAvailable
    {
    }
}
