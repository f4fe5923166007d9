namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Locked axes of the stage, compustage and manipulator, writable.
    /// </summary>
    public interface ILockedAxes : IWritableActualValue<StageAxisMask>
    {
    }
}
