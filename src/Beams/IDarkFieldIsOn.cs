namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the infrared beam's dark field is on, writable.
    /// </summary>
    public interface IDarkFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
