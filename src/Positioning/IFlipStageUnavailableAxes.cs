namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Unavailable axes of an initialized flip stage, read-only.
    /// </summary>
    public interface IFlipStageUnavailableAxes : IActualValue<StageAxisMask>
    {
    }
}
