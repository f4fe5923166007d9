/*
 * Enumerates access kinds: read, write, read-write, or undefined.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public enum AccessType
    {
        Read,

        ReadWrite,

        Undefined,

        Write
    }
}
