namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Exterior access of the load lock, startable when it is available.
    /// </summary>
    public interface IExteriorAccess : IAction, IIsAvailable
    {
    }
}
