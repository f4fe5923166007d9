namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Y correction of the ion beam stigmator, writable within its logical limits.
    /// </summary>
    public interface IIonBeamStigmatorYCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
