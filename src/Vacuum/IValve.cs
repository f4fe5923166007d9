namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Valve control with one action per command. The service-view IVacuumValve builds on
    /// it and adds a state.
    /// </summary>
    public interface IValve
    {
        /// <summary>
        /// Each action is a separate IAction so that it can be run on its own.
        /// </summary>
        IAction Close { get; }
        IAction Open { get; }
        IAction LockOpened { get; }
        IAction UnLockOpened { get; }
    }
}
