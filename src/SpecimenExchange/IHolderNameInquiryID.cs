namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Holder ID given by the holder inquiry for the holder loader, read-only.
    /// </summary>
    public interface IHolderNameInquiryID : IActualValue<int>
    {
    }
}
