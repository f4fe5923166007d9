namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IAutoZeroBeamShift : IWritableTargetValue<bool>
    {
    }
}
