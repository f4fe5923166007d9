namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether magnification correction of the electron beam is on, writable.
    /// </summary>
    public interface IMagnificationCorrectionIsOn : IWritableTargetValue<bool>
    {
    }
}
