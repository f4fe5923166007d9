namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Wafer capacity of the holder, read-only.
    /// </summary>
    public interface IWaferCapacity : IActualValue<int>
    {
    }
}
