/*
 * A memory table that can be cleared and reached through persistence.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IMemoryTable
    {
        void Clear();
        IMemoryTablePersistance Persistance { get; }
    }
}
