/*
 * Marks objects that expose an IHint.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IHintable
    {
        IHint Hint { get; }
    }
}
