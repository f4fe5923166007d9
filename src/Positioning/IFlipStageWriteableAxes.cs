namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable axes of an initialized flip stage, read-only.
    /// </summary>
    public interface IFlipStageWriteableAxes : IActualValue<StageAxisMask>
    {
    }
}
