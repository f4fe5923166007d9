namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether auto stigmation uses the current stigmator value as its center, writable.
    /// </summary>
    public interface IAutoStigmationUseCurrentStigAsCenter : IWritableTargetValue<bool>
    {
    }
}
