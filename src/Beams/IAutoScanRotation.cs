namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IAutoScanRotation : IAction, IIsAvailable
    {
    }
}
