namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the holder can flip samples, read-only.
    /// </summary>
    public interface ICanFlipSamples : IActualValue<bool>
    {
    }
}
