namespace Rendario.Applications.SAL.Imaging
{
    using System;

    using Rendario.Common.Metadata;

    /// <summary>
    /// Smaller in-column source: no stream acquisition, and Gain and Offset are read-only here.
    /// </summary>
    public interface IImageDataSourceInColumn
    {
        IBitmapAcquisition BitmapAcquisition { get; }

        IAdornedImageAcquisition AdornedImageAcquisition { get; }

        IAdornedBitmapSourceAcquisition AdornedBitmapSourceAcquisition { get; }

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
        /// Only resolution and pixel dwell time will be gauranteed to be used in the image.
        /// </remarks>
        void StartAcquiring(ScanSettings scanSettings);

        void StopAcquiring();

        /// <summary>
        /// Gets the current state of the image data source.
        /// </summary>
        /// <returns>The image data source's state.</returns>
        ImageDataSourceState GetState();

        /// <summary>
        /// Gets the Gain currently selected for this image data source.
        /// </summary>
        double Gain { get; }

        /// <summary>
        /// Gets the Offset currently selected for this image data source.
        /// </summary>
        double Offset { get; }

        event EventHandler<EventArgs<ImageDataSourceState>> StateChanged;
        BeamType GetImagingSourceType();
    }
}
