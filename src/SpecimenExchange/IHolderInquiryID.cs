namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Holder ID given by the holder inquiry, read-only.
    /// </summary>
    public interface IHolderInquiryID : IActualValue<int>
    {
    }
}
