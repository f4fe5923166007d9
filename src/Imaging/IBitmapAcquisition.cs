/*
 * Acquires images as AdornedBitmap, or as a plain System.Drawing.Bitmap through GetBitmap. It has
 * no file-based grab overload, unlike the other acquisition interfaces.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;
    using System.Drawing;

    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Imaging;

    public interface IBitmapAcquisition : IImageMetaDataProvider
    {
        AdornedBitmap AcquireImage(ImageGrabSettings grabSettings);

        IList<IValidationError> ValidateGrabSettings(ImageGrabSettings grabSettings);

        AdornedBitmap GetImage(ImageGetSettings getImageSettings);

        System.Drawing.Bitmap GetBitmap(ImageGetSettings getImageSettings);
    }
}
