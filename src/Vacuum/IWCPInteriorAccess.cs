namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interior access of the WCP load lock, startable when it is available.
    /// </summary>
    public interface IWCPInteriorAccess : IAction, IIsAvailable
    {
    }
}
