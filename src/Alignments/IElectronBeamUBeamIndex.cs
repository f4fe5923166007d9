namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IElectronBeamUBeamIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
