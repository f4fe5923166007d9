/*
 * Root for the three automatic functions: contrast/brightness, focus and stigmation.
 */
namespace Rendario.Applications.SAL.AutoFunctions
{
    public interface IAutoFunctions
    {
        IAutoContrastBrightness AutoContrastBrightness { get; }
        IAutofocus Autofocus { get; }
        IAutoStigmation AutoStigmation { get; }
    }
}
