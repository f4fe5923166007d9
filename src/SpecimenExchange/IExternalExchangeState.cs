namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// State of sample loading by the external exchanger, read-only.
    /// </summary>
    public interface IExternalExchangeState : IActualValue<LoadlockExternalExchangeDeviceState>
    {
    }
}
