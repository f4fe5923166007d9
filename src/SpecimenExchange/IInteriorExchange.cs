namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Exchange between the load lock and the chamber.
    /// </summary>
    public interface IInteriorExchange : IIsAvailable
    {
    }
}
