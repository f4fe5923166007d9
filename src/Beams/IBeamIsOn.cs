namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the beam is on, writable.
    /// </summary>
    public interface IBeamIsOn : IWritableTargetValue<bool>
    {
    }
}
