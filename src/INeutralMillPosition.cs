namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface INeutralMillPosition : IActualValue<Position>
    {
    }
}
