/*
 * Combines availability and retractable-device behaviour with an automatic-mode sub-control for
 * the shutter.
 */
namespace Rendario.Applications.SAL.Beams
{
    using RetractableDevices;

    public interface IShutter : IIsAvailable, IRetractableDevice
    {
        IShutterIsAutomaticModeOn IsAutomaticModeOn { get; }
    }
}
