namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface IFlipStageLockedAxes : IWritableActualValue<StageAxisMask>
    {
    }
}
