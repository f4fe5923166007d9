namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// Putting the instrument to sleep, startable when it is available.
    /// </summary>
    public interface ISleep : IAction, IIsAvailable
    {
    }
}
