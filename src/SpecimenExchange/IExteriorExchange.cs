namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Exchange between the outside and the load lock.
    /// </summary>
    public interface IExteriorExchange : IIsAvailable
    {
    }
}
