namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ILineIntegration : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
