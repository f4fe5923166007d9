/*
 * Holds the name of a function-group property together with a RefreshTarget flag. Every
 * constructor that does not take the flag leaves it false.
 */
namespace Rendario.Applications.SAL.Remote
{
    public class MicroscopeTargetDescription
    {
        public string FunctionGroupProperty { get; set; }
        public bool RefreshTarget { get; set; }

        public MicroscopeTargetDescription() 
        {
            RefreshTarget = false;
        }
        public MicroscopeTargetDescription(string functionGroupPropertyName) 
        {
            FunctionGroupProperty = functionGroupPropertyName;
            RefreshTarget = false;
        }
        public MicroscopeTargetDescription(string functionGroupPropertyName, bool refreshTarget) 
        {
            FunctionGroupProperty = functionGroupPropertyName;
            RefreshTarget = refreshTarget;
        }
    }
}
