namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Switch for tilt correction, writable.
    /// </summary>
    public interface ITiltCorrectionIsOn : IWritableTargetValue<bool>
    {
    }
}
