// Simulated stand-in for the microscope, which is a device and is not rebuilt here: gas injection: one gas injection system.
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Gas injection: one gas injection system.
    /// </summary>
    public class SimulatedGasInjection : IGasInjection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">Holds the gas injection settings.</param>
        public SimulatedGasInjection(SALConfiguration configuration)
        {
            Gis = new SimulatedGis(configuration.GasInjectionSettings);
        }

        /// <summary>
        /// Gets the gas injection system.
        /// </summary>
        public IGis Gis { get; }
    }
}
