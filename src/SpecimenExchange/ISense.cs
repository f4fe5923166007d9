namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Marker for the kind of device or value named by this interface.
    /// </summary>
    public interface ISense : IIsAvailable
    {
    }
}
