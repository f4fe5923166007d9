namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Opening of a compartment access valve, startable when it is available.
    /// </summary>
    public interface IValveOpen : IAction, IIsAvailable
    {
    }
}
