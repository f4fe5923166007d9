// Simulated stand-in for the microscope, which is a device and is not rebuilt here: retractable devices: three detector ports and no STEM4.
using Rendario.Applications.SAL.RetractableDevices;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Retractable devices: three detector ports and no STEM4. This object is also their device manager.
    /// </summary>
    public class SimulatedRetractableDevices : IRetractableDevices, IRetractableDeviceManager
    {
        /// <summary>
        /// Gets the device manager: this object.
        /// </summary>
        public IRetractableDeviceManager RetractableDeviceManager => this;

        /// <summary>
        /// Gets the retractable devices: three detector ports.
        /// </summary>
        public IList<IRetractableDevice> DeviceList { get; } = new List<IRetractableDevice> { new SimulatedRetractableDevice(RetractableDeviceType.BsdPort), new SimulatedRetractableDevice(RetractableDeviceType.CldPort), new SimulatedRetractableDevice(RetractableDeviceType.SicdPort) };

        /// <summary>
        /// Null: the simulated microscope has no STEM4.
        /// </summary>
        public IStem4RetractableDevice GetStem4() => null;

        // Members not simulated: they do nothing and return default values.
        bool IRetractableDeviceManager.Contains(RetractableDeviceType type) => default;
        IRetractableDevice IRetractableDeviceManager.this[RetractableDeviceType type] { get => default; }
    }
}
