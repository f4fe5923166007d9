namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Completion of a wafer unload transfer, startable when it is available.
    /// </summary>
    public interface ITransferCompleteUnLoad : IAction, IIsAvailable
    {
    }
}
