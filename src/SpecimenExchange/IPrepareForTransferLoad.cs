namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Preparation for a wafer load transfer, startable when it is available.
    /// </summary>
    public interface IPrepareForTransferLoad : IAction, IIsAvailable
    {
    }
}
