namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Magnification index of the electron column alignment, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamMagnificationIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
