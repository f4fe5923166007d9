namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IBeamSpot : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
