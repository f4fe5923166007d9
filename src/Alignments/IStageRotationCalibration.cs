namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that runs the stage rotation calibration of the electron column; it can be started when it is available.
    /// </summary>
    public interface IStageRotationCalibration : IAction, IIsAvailable
    {
    }
}
