namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Scan interlacing of a beam's scan strategy, writable within its logical limits.
    /// </summary>
    public interface IScanInterlacing : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
