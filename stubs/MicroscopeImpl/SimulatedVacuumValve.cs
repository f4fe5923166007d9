// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the chamber valve in the vacuum service view.
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The chamber valve in the vacuum service view.
    /// </summary>
    public class SimulatedVacuumValve : IVacuumValve
    {
        /// <summary>
        /// Gets the name: "Chamber valve".
        /// </summary>
        public string Name => "Chamber valve";

        // Members not simulated: they do nothing and return default values.
        IActualValue<VacuumValveState> IVacuumValve.State { get => default; }
        IAction IValve.Close { get => default; }
        IAction IValve.Open { get => default; }
        IAction IValve.LockOpened { get => default; }
        IAction IValve.UnLockOpened { get => default; }
    }
}
