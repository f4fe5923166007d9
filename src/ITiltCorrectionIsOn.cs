namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface ITiltCorrectionIsOn : IWritableTargetValue<bool>
    {
    }
}
