namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Adding of a MagCorr record, startable when it is available.
    /// </summary>
    public interface IMagCorrAddRecord : IAction, IIsAvailable
    {
    }
}
