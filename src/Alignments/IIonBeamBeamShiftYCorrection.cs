namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Y correction of the ion beam shift, writable within its logical limits.
    /// </summary>
    public interface IIonBeamBeamShiftYCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
