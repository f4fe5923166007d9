namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Coordinates of the compustage's 14' milling position, read-only.
    /// </summary>
    public interface INeutralMillPosition : IActualValue<Position>
    {
    }
}
