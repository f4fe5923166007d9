namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Line integration of a beam's scan strategy, writable within its logical limits.
    /// </summary>
    public interface ILineIntegration : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
