namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether the beam is on.
    /// </summary>
    public interface IBeamIsOn : IWritableTargetValue<bool>
    {
    }
}
