/*
 * Top-level imaging facade that exposes the data source and detector managers and grabs images
 * through several overloads. A caller can grab for a beam type alone, with a given Detector, with
 * a list of detectors returning images keyed by DetectorType, or with a list of data sources
 * returning images keyed by source. Other calls return IAdornedBitmapSource or
 * IAdornedImageStream, or perform a file-based grab through GrabDiskImage.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using global::Common.Imaging;

    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Applications.SAL.SharedDataTypes;
    using Rendario.Common.Metadata;
    using Rendario.Imaging;

    public interface IImaging
    {
        IImageDataSourceManager ImageDataSourceManager { get; }

        AdornedImage GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings);

        AdornedImage GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings, Detector detector);

        void GrabDiskImage(BeamType imagingSourceType, ImageGrabSettingsFile grabSettings);

        /// <summary>
        /// Acquire multiple images from multiple detectors.
        /// </summary>
        /// <param name="imagingSourceType">Image source.</param>
        /// <param name="grabSettings">Grab settings.</param>
        /// <param name="detectors">List of (connected) detectors.</param>
        /// <returns>Retrieves image data from each of the listed detectors. DetectorType may duplicate.</returns>
        IDictionary<DetectorType, AdornedImage> GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings, IList<Detector> detectors);

        /// <summary>
        /// Keys the results by IImageDataSource, so each source object in the list gets its own
        /// entry.
        /// </summary>
        IDictionary<IImageDataSource, AdornedImage> GrabImage(ImageGrabSettings grabSettings, IList<IImageDataSource> dataSources);

        IAdornedBitmapSource GrabAdornedBitmapSource(BeamType imagingSourceType, ImageGrabSettings grabSettings);

        IAdornedImageStream GrabAdornedImageStream(BeamType imagingSourceType, ImageGrabSettings grabSettings);

        IDetectorManager DetectorManager { get; }

        /// <summary>
        /// Passes the databar through a ref object for the given beam, so its type is not fixed
        /// here.
        /// </summary>
        void GetxTUIConsiguredDatabarInfo(ref object databar, BeamType beam);

        void SetXTUIDatabarLabel(BeamType beam, string label);

        bool IsPiaMixingAvailable { get; }

        IFastAcquireImage FastAcquireImage { get; }

        IDataSourceCombinationCheck DataSourceCombinationCheck { get; }
    }
}
