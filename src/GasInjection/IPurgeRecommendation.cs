namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Whether a purge of the gas injection port is recommended, read-only.
    /// </summary>
    public interface IPurgeRecommendation : IActualValue<bool>
    {
    }
}
