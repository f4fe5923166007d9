namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether magnification correction of the electron beam is on.
    /// </summary>
    public interface IMagnificationCorrectionIsOn : IWritableTargetValue<bool>
    {
    }
}
