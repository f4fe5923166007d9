namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IWake : IAction, IIsAvailable
    {
    }
}
