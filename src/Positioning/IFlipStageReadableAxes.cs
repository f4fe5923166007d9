namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Readable axes of an initialized flip stage, read-only.
    /// </summary>
    public interface IFlipStageReadableAxes : IActualValue<StageAxisMask>
    {
    }
}
