namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the SDB leveling bellows are deflated, read-only.
    /// </summary>
    public interface ISdbLoadLockLevelingDeflated : IActualValue<bool>
    {
    }
}
