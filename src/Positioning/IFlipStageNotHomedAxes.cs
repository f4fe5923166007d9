namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Axes of an initialized flip stage that are not homed, read-only.
    /// </summary>
    public interface IFlipStageNotHomedAxes : IActualValue<StageAxisMask>
    {
    }
}
