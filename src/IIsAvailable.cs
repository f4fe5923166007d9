/*
 * The base availability flag that many interfaces here inherit.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IIsAvailable
    {
        bool IsAvailable { get; }
    }
}
