namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface ILidLiftRelease : IAction, IIsAvailable
    {
    }
}
