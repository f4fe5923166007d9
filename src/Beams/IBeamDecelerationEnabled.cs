namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether beam deceleration is enabled.
    /// </summary>
    public interface IBeamDecelerationEnabled : IWritableTargetValue<bool>
    {
    }
}
