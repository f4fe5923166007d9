namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Release of the load lock lid lift, startable when it is available.
    /// </summary>
    public interface ILidLiftRelease : IAction, IIsAvailable
    {
    }
}
