namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Load operation of the load lock exchange device, startable when it is available.
    /// </summary>
    public interface ILoadLockLoad : IAction, IIsAvailable
    {
    }
}
