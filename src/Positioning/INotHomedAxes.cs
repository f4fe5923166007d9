namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Axes of the stage, compustage and manipulator that are not homed, read-only.
    /// </summary>
    public interface INotHomedAxes : IActualValue<StageAxisMask>
    {
    }
}
