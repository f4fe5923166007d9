namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IScanInterlacing : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
