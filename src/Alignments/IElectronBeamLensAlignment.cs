namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Lens alignment of the electron column, startable when it is available.
    /// </summary>
    public interface IElectronBeamLensAlignment : IAction, IIsAvailable
    {
    }
}
