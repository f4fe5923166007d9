namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IFlipStageNotHomedAxes : IActualValue<StageAxisMask>
    {
    }
}
