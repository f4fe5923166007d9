namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Switch that enables the z-tilt safety map, writable.
    /// </summary>
    public interface IZTiltSafetyMapEnabled : IWritableTargetValue<bool>
    {
    }
}
