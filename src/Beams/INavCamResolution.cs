/*
 * Gets or sets the navigation camera scan resolution, with its own availability flag beside it.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface INavCamResolution
    {
        bool IsAvailable { get; }

        ScanResolution Resolution { get; set; }
    }
}
