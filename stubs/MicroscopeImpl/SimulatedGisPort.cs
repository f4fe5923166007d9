// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a single-port gas injection system: a port with its own gas.
using Rendario.Applications.SAL.GasInjection;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A single-port gas injection system: a port with its own gas.
    /// </summary>
    public class SimulatedGisPort : ISinglePortGis
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedGisPort(string gasType, string name)
        {
            GasType = gasType;
            Name = name;
        }

        /// <summary>
        /// Gets the gas of this port.
        /// </summary>
        public string GasType { get; }

        /// <summary>
        /// Gets the name of this port.
        /// </summary>
        public string Name { get; }

        // Members not simulated: they do nothing and return default values.
        long ISinglePortGis.LifeTime { get => default; }
        long ISinglePortGis.ExpectedLifeTime { get => default; }
        IGisNeedle IGisPort.Needle { get => default; }
        bool IGisPort.IsTemperatureAtSetPoint { get => default; }
        GisValveState IGisPort.State { get => default; }
        Temperature IGisPort.Temperature { get => default; }
        IPurgeDuration IGisPort.PurgeDuration { get => default; }
        IGisPurge IGisPort.Purge { get => default; }
        IPurgeRecommendation IGisPort.PurgeRecommendation { get => default; }
        ITimeBeforePurge IGisPort.TimeBeforePurge { get => default; }
        void IGisPort.EnableTemperatureControl() { }
        void IGisPort.DisableTemperatureControl() { }
        void IGisPort.SetTempatureToSetPoint() { }
        void IGisPort.Open() { }
        void IGisPort.Close() { }
    }
}
