namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IPurgeRecommendation : IActualValue<bool>
    {
    }
}
