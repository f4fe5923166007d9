// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a retractable device of a given type.
using Rendario.Applications.SAL.RetractableDevices;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A retractable device of a given type.
    /// </summary>
    public class SimulatedRetractableDevice : IRetractableDevice
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedRetractableDevice(RetractableDeviceType deviceType)
        {
            DeviceType = deviceType;
        }

        /// <summary>
        /// Gets the type of this device.
        /// </summary>
        public RetractableDeviceType DeviceType { get; }

        // Members not simulated: they do nothing and return default values.
        void IRetractableDevice.Insert() { }
        void IRetractableDevice.Retract() { }
        IActualValue<RetractableDeviceState> IRetractableDevice.State { get => default; }
        IActualValue<bool> IRetractableDevice.CanInsert { get => default; }
        IActualValue<bool> IRetractableDevice.CanRetract { get => default; }
        string IRetractableDevice.Hint { get => default; }
    }
}
