namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// Getting the instrument ready for high performance, startable when it is available.
    /// </summary>
    public interface IReadyForHighPerformance : IAction, IIsAvailable
    {
    }
}
