/*
 * Read-only validity flag for dynamic focus, with a hint.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IDynamicFocusIsValid : ITargetValue<bool>
    {
        IHint Hint { get; }
    }
}
