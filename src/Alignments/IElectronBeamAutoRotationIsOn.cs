namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IElectronBeamAutoRotationIsOn : IWritableTargetValue<bool>
    {
    }
}
