namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Action that adds a MagCorr record; it can be started when it is available.
    /// </summary>
    public interface IMagCorrAddRecord : IAction, IIsAvailable
    {
    }
}
