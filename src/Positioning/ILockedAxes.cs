namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface ILockedAxes : IWritableActualValue<StageAxisMask>
    {
    }
}
