// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the instrument services: only the version information.
using Rendario.Applications.SAL.InstrumentServices;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The instrument services: only the version information.
    /// </summary>
    public class SimulatedInstrumentServices : IInstrumentServices
    {
        /// <summary>
        /// Gets the simulated server's version information.
        /// </summary>
        public IInstrumentInfo InstrumentInfo { get; } = new SimulatedInstrumentInfo();

        // Members not simulated: they do nothing and return default values.
        IInstrumentAlarmService IInstrumentServices.AlarmService { get => default; }
        ISystemStatus IInstrumentServices.SystemStatus { get => default; }
        IInstrumentSessionInfo IInstrumentServices.InstrumentSessionInfo { get => default; }
    }
}
