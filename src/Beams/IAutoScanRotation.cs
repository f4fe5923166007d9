namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Action that runs the automatic scan rotation of the electron beam; it can be started when it is available.
    /// </summary>
    public interface IAutoScanRotation : IAction, IIsAvailable
    {
    }
}
