/*
 * Acquires images as IAdornedBitmapSource and inherits metadata access from
 * IImageMetaDataProvider. AcquireImage with ImageGrabSettings returns the image, while the
 * ImageGrabSettingsFile overload returns only IMetadataQuantified. ValidateGrabSettings returns a
 * list of errors for given settings.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Common.Metadata.Interfaces.Quantified;
    using Rendario.Imaging;

    public interface IAdornedBitmapSourceAcquisition
      : IImageMetaDataProvider
    {
        IAdornedBitmapSource AcquireImage(ImageGrabSettings grabSettings);

        IMetadataQuantified AcquireImage(ImageGrabSettingsFile grabSettings);

        IList<IValidationError> ValidateGrabSettings(ImageGrabSettings grabSettings);

        IAdornedBitmapSource GetImage(ImageGetSettings getImageSettings);
    }
}
