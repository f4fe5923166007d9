namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IAutoStigmationUseCurrentStigAsCenter : IWritableTargetValue<bool>
    {
    }
}
