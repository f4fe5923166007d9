namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Whether auto rotation is on in the electron column alignment, writable.
    /// </summary>
    public interface IElectronBeamAutoRotationIsOn : IWritableTargetValue<bool>
    {
    }
}
