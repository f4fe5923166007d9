namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Safe stage move option that prevents manual stage moves over a set limit, writable.
    /// </summary>
    public interface ISafeStageMoves : IWritableTargetValue<bool>
    {
    }
}
