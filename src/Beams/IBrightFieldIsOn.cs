namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IBrightFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
