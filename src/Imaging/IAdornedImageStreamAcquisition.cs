/*
 * Follows the same grab, validate and get pattern as the bitmap source acquisition, but returns
 * images as IAdornedImageStream from the global Common.Imaging namespace. File-based grabs return
 * only metadata.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using global::Common.Imaging;

    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Common.Metadata.Interfaces.Quantified;

    public interface IAdornedImageStreamAcquisition
      : IImageMetaDataProvider
    {
        IAdornedImageStream AcquireImage(ImageGrabSettings grabSettings);

        IMetadataQuantified AcquireImage(ImageGrabSettingsFile grabSettings);

        IList<IValidationError> ValidateGrabSettings(ImageGrabSettings grabSettings);

        IAdornedImageStream GetImage(ImageGetSettings getImageSettings);
    }
}
