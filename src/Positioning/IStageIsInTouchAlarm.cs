namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Whether the stage is in touch alarm, read-only.
    /// </summary>
    public interface IStageIsInTouchAlarm : IActualValue<bool>
    {
    }
}
