namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Default sample of the holder, read-only.
    /// </summary>
    public interface IDefaultSample : IActualValue<ISample>
    {
    }
}
