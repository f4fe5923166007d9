namespace Rendario.Applications.SAL.Imaging
{
    using System;

    using global::Common.Imaging;

    using Rendario.Applications.SAL.SharedDataTypes;
    using Rendario.Common.Metadata;
    using Rendario.Imaging;

    /// <summary>
    /// One image source; supports live acquiring, grabbing, scan settings and filters.
    /// </summary>
    public interface IImageDataSource
    {
        /// <summary>
        /// MixParameters and LUT are declared with ReturnNullOnException set to true, so callers
        /// must allow for null.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = true)]
        IMixParameters MixParameters { get; }

        IBitmapAcquisition BitmapAcquisition { get; }

        IAdornedImageAcquisition AdornedImageAcquisition { get; }

        IAdornedBitmapSourceAcquisition AdornedBitmapSourceAcquisition { get; }

        IAdornedImageStreamAcquisition AdornedImageStreamAcquisition { get; }

        /// <summary>
        /// Starts acquiring from this image data source.
        /// </summary>
        void StartAcquiring();

        /// <summary>
        /// Starts acquiring from this image data source, using custom scan settings.
        /// </summary>
        /// <param name="scanSettings">The custom scan settings to use when acquiring from this image data source.</param>
        /// <remarks>
        /// Professional and advanced users of this API may wish to do their own setting of scanning parameters
        /// (dwell time, resolution, beam shift, rotation, and scan area).
        /// Note that this function will only set the parameters relating to rotation and scan area.
        /// Only resolution and pixel dwell time will be guaranteed to be used in the image.
        /// </remarks>
        void StartAcquiring(ScanSettings scanSettings);

        void StopAcquiring();

        /// <summary>
        /// Gets the current state of the image data source.
        /// </summary>
        /// <returns>The image data source's state.</returns>
        ImageDataSourceState GetState();

        /// <summary>
        /// Makes this source the active one in its quad.
        /// </summary>
        void SetActiveInQuad();

        /// <summary>
        /// Gets or sets the Gain currently selected for this image data source.
        /// </summary>
        double Gain { get; set; }

        /// <summary>
        /// Gets or sets the Offset currently selected for this image data source.
        /// </summary>
        double Offset { get; set; }

        FilterType FilterType { get; set; }

        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = true)]
        ILut LUT { get; }

        /// <summary>
        /// Reads the frame count for the given filter type; SetFilterSetting writes it.
        /// </summary>
        int GetFilterSetting(FilterType ft);

        void SetFilterSetting(FilterType ft, int count);

        void RestartFilter();

        void RestartScan();

        void CompleteFrame();

        /// <summary>
        /// Each Read method has a matching Apply, for current, reduced-area, full-frame and
        /// real-time monitor settings.
        /// </summary>
        ScanSettings ReadCurrentScanSettings();

        void ApplyCurrentScanSettings(ScanSettings settingsToApply);

        ScanSettings ReadReducedAreaScanSettings();

        void ApplyReducedAreaScanSettings(ScanSettings settingsToApply);

        /// <summary>
        /// "AndMode" overloads take the mode-specific settings type rather than the general
        /// ScanSettings.
        /// </summary>
        void ApplyReducedAreaScanSettingsAndMode(ReducedAreaScanSettings settingsToApply);

        ScanSettings ReadFullFrameScanSettings();

        void ApplyFullFrameScanSettings(ScanSettings settingsToApply);

        void ApplyFullFrameScanSettingsAndMode(FullFrameScanSettings settingsToApply);

        ScanSettings ReadRealTimeMonitorScanSettings();

        void ApplyRealTimeMonitorScanSettings(ScanSettings settingsToApply);

        void ApplyRealTimeMonitorScanSettingsAndMode(RealTimeMonitorScanSettings settingsToApply);

        /// <summary>
        /// Gets the opaque Underlying (CORBA/Middleware) type of the image source.
        /// </summary>
        /// <remarks>
        /// This should only be used when there are no abstractions available in the VIL API.
        /// Neither clients or service provider plugins should rely on the non-portable abstractions.
        /// This function is a part of a progression towards abrogation of the middleware layer.
        /// </remarks>
        object GetImageSource();

        /// <summary>
        /// StateChanged reports ImageDataSourceState changes; AttachedDetectorChanged reports
        /// detector changes.
        /// </summary>
        event EventHandler<EventArgs<ImageDataSourceState>> StateChanged;
        event EventHandler<AttachedDetectorEventArgs> AttachedDetectorChanged;

        BeamType GetImagingSourceType();

        double GetDigitalBrightness();

        double GetDigitalContrast();

        double GetDigitalGamma();

        /// <summary>
        /// May return null, since ReturnNullOnException is true.
        /// </summary>
        [GetXYZInterfaceMethod(false, true)]
        IRtmPatternAcquisition GetRtmPatternAcquisition();

        event EventHandler<LiveImageUpdateEventArgs> LiveImageUpdate;

        /// <summary>
        /// Get an image from the current source.
        /// </summary>
        /// <param name="grabSettings">Grab settings.</param>
        /// <returns>A new image with metadata.</returns>
        /// <remarks>
        /// Be sure to call <see cref="StartAcquiring"/> before wanting to grab an image.
        /// Be sure to call <see cref="StopAcquiring"/> after finished grabbing images.
        /// This function will always wait until the detector is ready to be read.
        /// It might be difficult to determine if an image is good or not.
        /// Check to make sure all the pixels aren’t set to the same value.
        /// For example, the width and the height are uninitialized.
        /// And the data arrays are all zero.
        /// If for some reason the data is bad:
        /// – Call <see cref="StopAcquiring"/> then <see cref="StartAcquiring"/> to flush the pipeline for good data.
        /// </remarks>
        AdornedImage GrabImage(ImageGrabSettings grabSettings);

        /// <summary>
        /// Grabs straight to a file, so no image is returned.
        /// </summary>
        void GrabDiskImage(ImageGrabSettingsFile grabSettings);

        /// <summary>
        /// Waits for the frame given by val; framecount and timeout limit the wait, and bits sets
        /// the bit depth.
        /// </summary>
        AdornedImage GetImage(GetImageValidation val, int framecount, double timeout);

        AdornedImage GetImage(GetImageValidation val, int framecount, double timeout, int bits);

        RawImage GetImageWithoutContext(GetImageValidation val, int framecount, double timeout);

        RawImage GetImageWithoutContext(GetImageValidation val, int framecount, double timeout, int bits);

        /// <summary>
        /// The rectangle overloads read only that reduced area.
        /// </summary>
        RawImage GetImageWithoutContext(GetImageValidation val, int framecount, double timeout, System.Drawing.Rectangle reducedArea);

        RawImage GetImageWithoutContext(GetImageValidation val, int framecount, double timeout, int bits, System.Drawing.Rectangle reducedArea);

        /// <summary>
        /// Get the current image raw image context.  This function does not guarantee causality.
        /// </summary>
        /// <returns>A new image with metadata and copy of the image.</returns>
        AdornedImage GetImageCopy();

        /// <summary>
        /// GetMementoToString returns the memento as a string.
        /// </summary>
        Memento GetMemento();

        string GetMementoToString();
    }
}
