// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a gas injection system whose ports each have their own gas.
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Infrastructure;
using System.Collections.Generic;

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

        // Members no job reaches.
        IGisPurgeAll IGis.PurgeAll { get => default; }
        IPurgeWaitInterval IGis.PurgeWaitInterval { get => default; }
        IGisPort IGis.GetPortByGasType(string gasType) => default;
        IGisPort IGis.GetPortByName(string portName) => default;
        void IGis.RetractAllNeedles() { }
    }
}
