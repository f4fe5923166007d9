namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ICapProbeTypeID : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
