namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IAutoFocusReuseCurrentDwell : IWritableTargetValue<bool>
    {
    }
}
