namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Sensing of what the load lock holds.
    /// </summary>
    public interface ISense : IIsAvailable
    {
    }
}
