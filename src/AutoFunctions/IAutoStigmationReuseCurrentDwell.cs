namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IAutoStigmationReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
