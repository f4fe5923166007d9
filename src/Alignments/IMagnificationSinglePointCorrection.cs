namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IMagnificationSinglePointCorrection : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
