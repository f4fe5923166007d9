/*
 * Acquires images as AdornedImage, or as RawImage without the adornment. AcquireImage with
 * ImageGrabSettingsFile returns only metadata, and AcquireDiskImage takes the same settings but
 * returns nothing. GetImage and GetRawImage take ImageGetSettings, while GetRawImageCopy also has
 * an overload with no arguments.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Common.Metadata.Interfaces.Quantified;
    using Rendario.Imaging;

    public interface IAdornedImageAcquisition
      : IImageMetaDataProvider
    {
        AdornedImage AcquireImage(ImageGrabSettings grabSettings);

        IMetadataQuantified AcquireImage(ImageGrabSettingsFile grabSettings);

        void AcquireDiskImage(ImageGrabSettingsFile grabSettings);

        IList<IValidationError> ValidateGrabSettings(ImageGrabSettings grabSettings);

        AdornedImage GetImage(ImageGetSettings getImageSettings);

        RawImage GetRawImage(ImageGetSettings getImageSettings);

        RawImage GetRawImageCopy();

        RawImage GetRawImageCopy(ImageGetSettings getImageSettings);
    }
}
