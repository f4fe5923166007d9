namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Fine stage adjustment of the electron column, startable when it is available.
    /// </summary>
    public interface IElectronBeamFineStageAdjustment : IAction, IIsAvailable
    {
    }
}
