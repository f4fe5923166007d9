namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether the infrared beam's bright field is on.
    /// </summary>
    public interface IBrightFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
