namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that saves the MagCorr records; it can be started when it is available.
    /// </summary>
    public interface IMagCorrSave : IAction, IIsAvailable
    {
    }
}
