namespace Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam
{
    /// <summary>
    /// Whether chamber plasma cleaning may proceed with the compustage inserted, writable.
    /// </summary>
    public interface IAllowCompustageInsertedChamberCleaning : IWritableTargetValue<bool>
    {
    }
}
