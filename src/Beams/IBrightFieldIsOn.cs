namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the infrared beam's bright field is on, writable.
    /// </summary>
    public interface IBrightFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
