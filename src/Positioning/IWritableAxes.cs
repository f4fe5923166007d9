namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable axes of the stage, compustage and manipulator, read-only.
    /// </summary>
    public interface IWritableAxes : IActualValue<StageAxisMask>
    {
    }
}
