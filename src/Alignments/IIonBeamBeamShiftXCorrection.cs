namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// X correction of the ion beam shift, writable within its logical limits.
    /// </summary>
    public interface IIonBeamBeamShiftXCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
