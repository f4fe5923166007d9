namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable flag for whether auto rotation is on in the electron column alignment.
    /// </summary>
    public interface IElectronBeamAutoRotationIsOn : IWritableTargetValue<bool>
    {
    }
}
