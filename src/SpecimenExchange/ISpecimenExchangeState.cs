namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// State of the specimen exchange, read-only.
    /// </summary>
    public interface ISpecimenExchangeState : IActualValue<SpecimenExchangeState>
    {
    }
}
