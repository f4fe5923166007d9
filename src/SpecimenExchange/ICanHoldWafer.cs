namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the holder can hold a whole wafer, read-only.
    /// </summary>
    public interface ICanHoldWafer : IActualValue<bool>
    {
    }
}
