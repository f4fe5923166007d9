/*
 * Exposes the sensitivity of a value of type T.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface ISensitivity<T>
    {
        T Sensitivity { get; }
    }
}
