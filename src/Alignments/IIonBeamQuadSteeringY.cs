namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Quad steering of the ion beam in Y, writable within its logical limits.
    /// </summary>
    public interface IIonBeamQuadSteeringY : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
