namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Switch for the manual mode of tilt correction, writable.
    /// </summary>
    public interface ITiltCorrectionManualMode : IWritableTargetValue<bool>
    {
    }
}
