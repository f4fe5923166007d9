namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Gain range of the ion beam magnification calibration, writable within its logical limits.
    /// </summary>
    public interface IGainRangeIon : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
