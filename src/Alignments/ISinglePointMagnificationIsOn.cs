namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface ISinglePointMagnificationIsOn : IWritableTargetValue<bool>
    {
    }
}
