namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the holder ID is valid during a holder change, read-only.
    /// </summary>
    public interface IIsHolderIDValid : IActualValue<bool>
    {
    }
}
