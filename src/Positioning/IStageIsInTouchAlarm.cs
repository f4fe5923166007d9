namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IStageIsInTouchAlarm : IActualValue<bool>
    {
    }
}
