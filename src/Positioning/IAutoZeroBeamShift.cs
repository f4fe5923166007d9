namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Switch that resets the beam shift to zero when a shift exceeds the shift limit, writable.
    /// </summary>
    public interface IAutoZeroBeamShift : IWritableTargetValue<bool>
    {
    }
}
