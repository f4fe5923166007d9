namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether beam deceleration is enabled, writable.
    /// </summary>
    public interface IBeamDecelerationEnabled : IWritableTargetValue<bool>
    {
    }
}
