namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether a holder ID is available in the holder list, read-only.
    /// </summary>
    public interface IHolderID : IActualValue<bool>
    {
    }
}
