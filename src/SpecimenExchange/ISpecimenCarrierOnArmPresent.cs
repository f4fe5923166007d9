namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether a specimen carrier is present on the exchange arm, read-only.
    /// </summary>
    public interface ISpecimenCarrierOnArmPresent : IActualValue<bool>
    {
    }
}
