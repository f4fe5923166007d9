namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IQuickFlipMovement : IAction, IIsAvailable
    {
    }
}
