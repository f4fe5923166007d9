namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Switch that enables cap probe moves, writable.
    /// </summary>
    public interface ICapProbeMovesEnabled : IWritableTargetValue<bool>
    {
    }
}
