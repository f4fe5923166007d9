namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Whether the load lock is docked to the chamber, read-only.
    /// </summary>
    public interface ILoadLockChamberDocked : IActualValue<bool>
    {
    }
}
