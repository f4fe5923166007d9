namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Magnification filter index of the ion optics alignment, writable within its logical limits.
    /// </summary>
    public interface IMagnificationFilterIndex : IWritableTargetValue<int>, ILogicalLimits<int>
    {
    }
}
