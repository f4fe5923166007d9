namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IDarkFieldIsOn : IWritableTargetValue<bool>
    {
    }
}
