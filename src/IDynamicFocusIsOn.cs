/*
 * Writable bool for dynamic focus, with a hint message.
 */
using Rendario.Common;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IDynamicFocusIsOn : IWritableTargetValue<bool>
    {
        IHint Hint { get; }
    }
}
