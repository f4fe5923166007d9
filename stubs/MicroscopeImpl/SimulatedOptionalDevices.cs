// Simulated stand-in for the microscope, which is a device and is not rebuilt here: optional devices: a slicer with its knife. This object is also the slicer.
using Rendario.Applications.SAL.OptionalDevices;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Optional devices: a slicer with its knife. This object is also the slicer.
    /// </summary>
    public class SimulatedOptionalDevices : IOptionalDevices, ISlicer
    {
        /// <summary>
        /// Gets the slicer: this object.
        /// </summary>
        public ISlicer Slicer => this;

        /// <summary>
        /// Gets the slicer's knife.
        /// </summary>
        public ISlicerKnifeAxis Knife { get; } = new SimulatedSlicerKnife();

        // Members not simulated: they do nothing and return default values.
        ISlicerFeedAxis ISlicer.Feed { get => default; }
        void ISlicer.EnableDevice() { }
        void ISlicer.DisableDevice() { }
        IActualValue<bool> ISlicer.IsEnabled { get => default; }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
