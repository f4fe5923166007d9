namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable flag for whether the single-point magnification calibration corrections are on.
    /// </summary>
    public interface ISinglePointMagnificationIsOn : IWritableTargetValue<bool>
    {
    }
}
