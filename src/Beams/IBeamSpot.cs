namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Spot value of the beam, writable within its logical limits.
    /// </summary>
    public interface IBeamSpot : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
