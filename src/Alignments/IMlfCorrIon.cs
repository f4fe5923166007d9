namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// MLF correction of the ion beam magnification calibration, writable within its logical limits.
    /// </summary>
    public interface IMlfCorrIon : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
