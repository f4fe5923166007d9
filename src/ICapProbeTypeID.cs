namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Type ID of the cap probe, writable within its logical limits.
    /// </summary>
    public interface ICapProbeTypeID : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
