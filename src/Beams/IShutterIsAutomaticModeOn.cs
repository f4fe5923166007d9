namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Switch for the automatic mode of a shutter, writable.
    /// </summary>
    public interface IShutterIsAutomaticModeOn : IWritableTargetValue<bool>
    {
    }
}
