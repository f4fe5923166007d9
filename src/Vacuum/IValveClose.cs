namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Closing of a compartment access valve, startable when it is available.
    /// </summary>
    public interface IValveClose : IAction, IIsAvailable
    {
    }
}
