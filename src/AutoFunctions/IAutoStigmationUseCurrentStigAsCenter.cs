namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable flag for whether auto stigmation uses the current stigmator value as its center.
    /// </summary>
    public interface IAutoStigmationUseCurrentStigAsCenter : IWritableTargetValue<bool>
    {
    }
}
