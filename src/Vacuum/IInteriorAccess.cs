namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interior access of the load lock, startable when it is available.
    /// </summary>
    public interface IInteriorAccess : IAction, IIsAvailable
    {
    }
}
