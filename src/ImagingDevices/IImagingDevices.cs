/*
 * Imaging devices share an availability flag, and the container exposes the fluorescence
 * microscope, which extends that base interface.
 */
namespace Rendario.Applications.SAL.ImagingDevices
{
    using SharedDataTypes;

    public interface IImagingDevice
    {
        bool IsAvailable { get; }
    }

    /// <summary>
    /// Interface describing imaging devices
    /// </summary>
    public interface IImagingDevices
    {
        IFluorescenceMicroscope FluorescenceMicroscope { get; }
    }
}
