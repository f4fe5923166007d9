/*
 * Acquires from a list of data sources in one call and returns an AdornedImage array. Flags choose
 * pipeline updates, detector unrouting and electron blanking after acquisition.
 */
namespace Rendario.Applications.SAL.Imaging
{
  using System.Collections.Generic;

  using Rendario.Imaging;

  public interface IFastAcquireImage : IIsAvailable
  {
    AdornedImage[] AcquireImages(IList<IImageDataSource> dataSources, ImageGrabSettings grabSettings, bool showImageUpdatesInPipeline, bool unrouteDetectorsAfterAcquisition, bool blankElectronsAfterAcquisition);
  }
}
