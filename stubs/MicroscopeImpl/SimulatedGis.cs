// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a gas injection system whose ports each have their own gas.
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Infrastructure;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A gas injection system whose ports each have their own gas.
    /// </summary>
    public class SimulatedGis : IGis
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gasInjectionSettings">The gas injection settings of the configuration.</param>
        public SimulatedGis(GasInjectionSettings gasInjectionSettings)
        {
            GasInjectionSettings = gasInjectionSettings;
        }

        /// <summary>
        /// Gets the ports: each has its own gas.
        /// </summary>
        public IList<IGisPort> Ports { get; } = new List<IGisPort> { new SimulatedGisPort("Pt dep", "Port1"), new SimulatedGisPort("C dep", "Port2"), new SimulatedGisPort("W dep", "Port3") };

        /// <summary>
        /// False: each port has its own gas.
        /// </summary>
        public bool IsMultiGisAvailable => false;

        /// <summary>
        /// False: there is one gas injection unit.
        /// </summary>
        public bool IsMultiUnitMultiGisAvailable => false;

        /// <summary>
        /// Gets the gas injection settings of the configuration.
        /// </summary>
        public GasInjectionSettings GasInjectionSettings { get; }

        /// <summary>
        /// Gets the port with the given gas, or null when no port has it.
        /// </summary>
        public IGisPort GetPortByGasType(string gasType) => Ports.FirstOrDefault(port => port.GasType == gasType);

        /// <summary>
        /// Gets the port with the given name, or null when no port has it.
        /// </summary>
        public IGisPort GetPortByName(string portName) => Ports.FirstOrDefault(port => port.Name == portName);

        // Members not simulated: they do nothing and return default values.
        IGisPurgeAll IGis.PurgeAll { get => default; }
        IPurgeWaitInterval IGis.PurgeWaitInterval { get => default; }
        void IGis.RetractAllNeedles() { }
    }
}
