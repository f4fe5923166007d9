/*
 * Answers whether a given set of image data sources can be grabbed together in a single frame.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    public interface IDataSourceCombinationCheck
      : IIsAvailable
    {
        bool CanGrabSingleFrame(IEnumerable<IImageDataSource> dataSources);
    }
}
