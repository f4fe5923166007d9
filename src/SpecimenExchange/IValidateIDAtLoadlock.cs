namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the holder ID is valid when checked at the load lock, read-only.
    /// </summary>
    public interface IValidateIDAtLoadlock : IActualValue<bool>
    {
    }
}
