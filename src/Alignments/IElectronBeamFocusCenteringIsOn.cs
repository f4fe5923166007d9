namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable flag for whether focus centering of the electron beam is on.
    /// </summary>
    public interface IElectronBeamFocusCenteringIsOn : IWritableTargetValue<bool>
    {
    }
}
