/*
 * Gives access to the navigation camera's resolution setting through a single property.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface INavCamBeam
    {
        INavCamResolution NavCamResolution { get; }
    }
}
