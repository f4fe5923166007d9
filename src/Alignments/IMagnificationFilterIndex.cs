namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IMagnificationFilterIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
