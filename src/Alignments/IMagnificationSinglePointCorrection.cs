namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Single-point magnification correction, writable within its logical limits.
    /// </summary>
    public interface IMagnificationSinglePointCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
