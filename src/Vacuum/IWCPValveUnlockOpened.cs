namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Unlocking of a WCP access valve locked open, startable when it is available.
    /// </summary>
    public interface IWCPValveUnlockOpened : IAction, IIsAvailable
    {
    }
}
