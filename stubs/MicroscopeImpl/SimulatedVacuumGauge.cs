// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the chamber gauge in the vacuum service view.
using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The chamber gauge in the vacuum service view.
    /// </summary>
    public class SimulatedVacuumGauge : IVacuumGauge
    {
        /// <summary>
        /// Gets the name: "Chamber gauge".
        /// </summary>
        public string Name => "Chamber gauge";
    }
}
