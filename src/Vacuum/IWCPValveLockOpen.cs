namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Locked opening of a WCP access valve for the set client ID, startable when it is available.
    /// </summary>
    public interface IWCPValveLockOpen : IAction, IIsAvailable
    {
    }
}
