namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Whether the close working distance mode of the cap probe is active, writable.
    /// </summary>
    public interface ICloseWDModeIsActive : IWritableTargetValue<bool>
    {
    }
}
