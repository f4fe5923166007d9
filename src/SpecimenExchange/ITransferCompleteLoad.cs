namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Completion of a wafer load transfer, startable when it is available.
    /// </summary>
    public interface ITransferCompleteLoad : IAction, IIsAvailable
    {
    }
}
