namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the front end module exchange device can perform chamber actions, read-only.
    /// </summary>
    public interface ICanPerformChamberActions : IActualValue<bool>
    {
    }
}
