namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Whether the single-point magnification calibration corrections are on, writable.
    /// </summary>
    public interface ISinglePointMagnificationIsOn : IWritableTargetValue<bool>
    {
    }
}
