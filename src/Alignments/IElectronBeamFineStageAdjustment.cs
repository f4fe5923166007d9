namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that runs the fine stage adjustment of the electron column; it can be started when it is available.
    /// </summary>
    public interface IElectronBeamFineStageAdjustment : IAction, IIsAvailable
    {
    }
}
