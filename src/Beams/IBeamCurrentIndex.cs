namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IBeamCurrentIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
