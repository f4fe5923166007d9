namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IStageRotationCalibration : IAction, IIsAvailable
    {
    }
}
