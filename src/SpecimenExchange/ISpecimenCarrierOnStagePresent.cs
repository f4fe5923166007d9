namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether a specimen carrier is present on the stage, read-only.
    /// </summary>
    public interface ISpecimenCarrierOnStagePresent : IActualValue<bool>
    {
    }
}
