namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Automated mode of the load lock enter and exit operations, writable.
    /// </summary>
    public interface ILoadLockAutomatedMode : IWritableTargetValue<bool>
    {
    }
}
