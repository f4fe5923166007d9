namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// One MagCorr entry, the F or L magnification correction for X or Y, writable within its logical limits.
    /// </summary>
    public interface IMagCorr : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
