namespace Rendario.Applications.SAL.ImagingDevices
{
    using Rendario.Applications.SAL.FluorescenceMicroscope;
    using Rendario.Applications.SAL.SharedDataTypes;

    /// <summary>
    /// An LED on the fluorescence microscope; emission state and brightness are separate objects.
    /// </summary>
    public interface ILed
    {
        /// <summary>
        /// LED emission state
        /// </summary>
        ILedEmissionIsOn IsEmissionOn { get; }

        /// <summary>
        /// LED brightness
        /// </summary>
        ILedBrightness Brightness { get; }

    }
}
