namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Stage rotation calibration of the electron column, startable when it is available.
    /// </summary>
    public interface IStageRotationCalibration : IAction, IIsAvailable
    {
    }
}
