namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface ILoadLockAutomatedMode : IWritableTargetValue<bool>
    {
    }
}
