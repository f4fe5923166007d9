namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Whether focus centering of the electron beam is on, writable.
    /// </summary>
    public interface IElectronBeamFocusCenteringIsOn : IWritableTargetValue<bool>
    {
    }
}
