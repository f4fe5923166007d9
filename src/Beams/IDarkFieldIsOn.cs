namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether the infrared beam's dark field is on.
    /// </summary>
    public interface IDarkFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
