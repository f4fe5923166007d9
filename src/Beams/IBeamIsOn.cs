namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IBeamIsOn : IWritableTargetValue<bool>
    {
    }
}
