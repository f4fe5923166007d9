namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that runs the lens alignment of the electron column; it can be started when it is available.
    /// </summary>
    public interface IElectronBeamLensAlignment : IAction, IIsAvailable
    {
    }
}
