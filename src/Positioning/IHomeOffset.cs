namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IHomeOffset : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
