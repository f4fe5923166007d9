/*
 * Given a resolution, reports the actual partial snapshot rectangle by writing its origin and size
 * back through the ref arguments.
 */
namespace Rendario.Applications.SAL.Imaging
{
    public interface IBigGrabActionPartialSnapshotSize
    {
        void GetActualPartialSnapshotSize(int resolutionX, int resolutionY, ref int x0, ref int y0, ref int width, ref int height);
    }
}
