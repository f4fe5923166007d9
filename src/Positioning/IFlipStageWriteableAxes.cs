namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IFlipStageWriteableAxes : IActualValue<StageAxisMask>
    {
    }
}
