namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface ISafeStageMoves : IWritableTargetValue<bool>
    {
    }
}
