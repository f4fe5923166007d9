namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Automatic scan rotation of the electron beam, startable when it is available.
    /// </summary>
    public interface IAutoScanRotation : IAction, IIsAvailable
    {
    }
}
