namespace Rendario.Applications.SAL.RetractableDevices
{
    /// <summary>
    /// Switch for the manipulator overlay, writable.
    /// </summary>
    public interface IManipulatorOverlayEnabled : IWritableTargetValue<bool>
    {
    }
}
