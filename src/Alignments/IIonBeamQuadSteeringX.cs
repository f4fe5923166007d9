namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IIonBeamQuadSteeringX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
