namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// UBeam index of the electron column, returned as MdSlitIndex and writable within its logical limits.
    /// </summary>
    public interface IElectronBeamUBeamIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
