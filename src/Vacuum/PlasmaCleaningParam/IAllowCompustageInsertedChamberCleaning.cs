namespace Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IAllowCompustageInsertedChamberCleaning : IWritableTargetValue<bool>
    {
    }
}
