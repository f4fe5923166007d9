namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// A specimen holder.
    /// </summary>
    public interface IHolder : IIsAvailable
    {
    }
}
