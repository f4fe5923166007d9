// Simulated stand-in for the microscope, which is a device and is not rebuilt here: imaging: only the detector manager.
using Common.Imaging;
using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Metadata;
using Rendario.Imaging;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Imaging: only the detector manager.
    /// </summary>
    public class SimulatedImaging : IImaging
    {
        /// <summary>
        /// Gets the detector manager.
        /// </summary>
        public IDetectorManager DetectorManager { get; } = new SimulatedDetectorManager();

        // Members not simulated: they do nothing and return default values.
        IImageDataSourceManager IImaging.ImageDataSourceManager { get => default; }
        bool IImaging.IsPiaMixingAvailable { get => default; }
        IFastAcquireImage IImaging.FastAcquireImage { get => default; }
        IDataSourceCombinationCheck IImaging.DataSourceCombinationCheck { get => default; }
        AdornedImage IImaging.GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings) => default;
        AdornedImage IImaging.GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings, Detector detector) => default;
        void IImaging.GrabDiskImage(BeamType imagingSourceType, ImageGrabSettingsFile grabSettings) { }
        IDictionary<DetectorType, AdornedImage> IImaging.GrabImage(BeamType imagingSourceType, ImageGrabSettings grabSettings, IList<Detector> detectors) => default;
        IDictionary<IImageDataSource, AdornedImage> IImaging.GrabImage(ImageGrabSettings grabSettings, IList<IImageDataSource> dataSources) => default;
        IAdornedBitmapSource IImaging.GrabAdornedBitmapSource(BeamType imagingSourceType, ImageGrabSettings grabSettings) => default;
        IAdornedImageStream IImaging.GrabAdornedImageStream(BeamType imagingSourceType, ImageGrabSettings grabSettings) => default;
        void IImaging.GetxTUIConsiguredDatabarInfo(ref object databar, BeamType beam) { }
        void IImaging.SetXTUIDatabarLabel(BeamType beam, string label) { }
    }
}
