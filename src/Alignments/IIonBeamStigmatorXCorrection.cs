namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// X correction of the ion beam stigmator, writable within its logical limits.
    /// </summary>
    public interface IIonBeamStigmatorXCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
