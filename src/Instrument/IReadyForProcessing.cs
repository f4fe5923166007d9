namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// Getting the instrument ready for processing, startable when it is available.
    /// </summary>
    public interface IReadyForProcessing : IAction, IIsAvailable
    {
    }
}
