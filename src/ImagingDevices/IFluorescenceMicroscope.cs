namespace Rendario.Applications.SAL.ImagingDevices
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using Rendario.Common.Quantities;
    using Rendario.Applications.SAL.RetractableDevices;
    using Rendario.Applications.SAL.FluorescenceMicroscope;
    using System.Collections.Generic;
    
    /// <summary>
    /// Fluorescence imaging device; every member is also reachable through IImagingDevice, so check
    /// IsAvailable before using it.
    /// </summary>
    public interface IFluorescenceMicroscope : IImagingDevice
    {
        Length HorizontalFieldWidth { get; }

        IRetractableDevice RetractableObjective { get; }

        /// <summary>
        /// Physical limits are the hardware travel range of the objective.
        /// </summary>
        Limits<Length> ObjectiveDistancePhysicalLimits { get; }

        /// <summary>
        /// Logical limits are the range the software allows, kept apart from the physical limits.
        /// </summary>
        Limits<Length> ObjectiveDistanceLogicalLimits { get; }

        /// <summary>
        /// Values written here are expected to lie within the objective distance limits.
        /// </summary>
        Length ObjectiveDistance { get; set; }

        ICameraGain Gain { get; }

        ICameraExposureTime ExposureTime { get; }

        /// <summary>
        /// Replaces the active filter when set.
        /// </summary>
        FluorescenceMicroscopeFilter FluorescenceMicroscopeFilter { get; set; }

        /// <summary>
        /// Keyed by LED type, so there is at most one LED for each type.
        /// </summary>
        IReadOnlyDictionary<FluorescenceMicroscopeLedType, ILed> Leds {get;}

        /// <summary>
        /// Get all the image settings.
        /// </summary>
        /// <returns>Read only struct FluorescenceMicroscopeImageSettings</returns>
        FluorescenceMicroscopeImageSettings GetImageSettings();

        /// <summary>
        ///  Set all the image settings.
        /// </summary>
        /// <param name="settings">FluorescenceMicroscopeImageSettings object with valid members</param>
        void SetImageSettings(FluorescenceMicroscopeImageSettings settings);

        /// <summary>
        /// Get all available image resolutions.
        /// </summary>
        ScanResolution[] AvailableResolutions { get; }

        /// <summary>
        /// Get the current beam tilt angle.
        /// </summary>
        Angle BeamTiltAngle { get; }

        /// <summary>
        /// Check the current homing state of the fluorescence microscope objective.
        /// </summary>
        FluorescenceMicroscopeHomingState HomingState { get; }

        /// <summary>
        /// Home the microscope objective if it is idle.
        /// </summary>
        void Home();

        /// <summary>
        /// Grabs an adorned image stream, optionally setting the active beam in the given quad.
        /// </summary>
        global::Common.Imaging.IAdornedImageStream GrabAdornedImageStream(bool setActiveBeamInQuad, int quad);

        /// <summary>
        /// Grabs an adorned image stream.
        /// </summary>
        global::Common.Imaging.IAdornedImageStream GrabAdornedImageStream();

        /// <summary>
        /// Grabs an image, optionally setting the active beam in the given quad.
        /// </summary>
        Rendario.Imaging.AdornedImage GrabImage(bool setActiveBeamInQuad, int quad);

        /// <summary>
        /// Grabs an image.
        /// </summary>
        Rendario.Imaging.AdornedImage GrabImage();
    }
}
