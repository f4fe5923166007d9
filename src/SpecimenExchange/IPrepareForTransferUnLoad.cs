namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Preparation for a wafer unload transfer, startable when it is available.
    /// </summary>
    public interface IPrepareForTransferUnLoad : IAction, IIsAvailable
    {
    }
}
