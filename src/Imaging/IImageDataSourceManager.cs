/*
 * Hands out image data sources by beam type, optionally narrowed by a quad index, and tracks the
 * active quad through GetActiveQuadIndex and SetActiveQuadIndex. The active source can be read
 * overall or for a given quad. GetIICDataSource returns the in-column variant, whose narrower
 * interface has read-only gain and offset.
 */
namespace Rendario.Applications.SAL.Imaging
{
  using Rendario.Applications.SAL.SharedDataTypes;
  using Rendario.Common.Metadata;

  public interface IImageDataSourceManager
  {
    [GetXYZInterfaceMethod]
    IImageDataSource GetDefaultImageDataSource(BeamType imagingSourceType);

    int GetDefaultImageDataSourceIndex(BeamType imagingSourceType);

    [GetXYZInterfaceMethod]
    IImageDataSource GetImageDataSource(BeamType imagingSourceType, int quadIndex);

    [GetXYZInterfaceMethod]
    IImageDataSourceInColumn GetIICDataSource();

    [GetXYZInterfaceMethod]
    IImageDataSource GetActiveImageDataSource();

    [GetXYZInterfaceMethod]
    IImageDataSource GetActiveImageDataSourceInQuad(int quadIndex);

    int GetActiveQuadIndex();

    void SetActiveQuadIndex(int quadIndex);
  }
}
