namespace Rendario.Applications.SAL.RetractableDevices
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IManipulatorOverlayEnabled : IWritableTargetValue<bool>
    {
    }
}
