namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Horizontal or vertical flip of the quick flip holder, startable when it is available.
    /// </summary>
    public interface IQuickFlipMovement : IAction, IIsAvailable
    {
    }
}
