namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Saving of the MagCorr records, startable when it is available.
    /// </summary>
    public interface IMagCorrSave : IAction, IIsAvailable
    {
    }
}
