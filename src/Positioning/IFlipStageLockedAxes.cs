namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Flip stage axes locked by the system, writable.
    /// </summary>
    public interface IFlipStageLockedAxes : IWritableActualValue<StageAxisMask>
    {
    }
}
