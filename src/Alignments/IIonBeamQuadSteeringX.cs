namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Quad steering of the ion beam in X, writable within its logical limits.
    /// </summary>
    public interface IIonBeamQuadSteeringX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
