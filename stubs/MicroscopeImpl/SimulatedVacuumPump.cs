// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the rotary prevacuum pump in the vacuum service view.
using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The rotary prevacuum pump in the vacuum service view.
    /// </summary>
    public class SimulatedVacuumPump : IVacuumRotaryPump
    {
        /// <summary>
        /// Gets the name: "Prevacuum pump".
        /// </summary>
        public string Name => "Prevacuum pump";

        // Members not simulated: they do nothing and return default values.
        IActualValue<bool> IVacuumPump.IsOn { get => default; }
    }
}
