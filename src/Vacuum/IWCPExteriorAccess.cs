namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Exterior access of the WCP load lock, startable when it is available.
    /// </summary>
    public interface IWCPExteriorAccess : IAction, IIsAvailable
    {
    }
}
