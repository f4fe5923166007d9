namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Index of the beam current, writable within its logical limits.
    /// </summary>
    public interface IBeamCurrentIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
