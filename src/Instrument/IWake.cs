namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// Waking the instrument, startable when it is available.
    /// </summary>
    public interface IWake : IAction, IIsAvailable
    {
    }
}
