/*
 * Load and Save for a table, guarded by availability.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IMemoryTablePersistance: IIsAvailable
    {
        void Load();

        void Save();
    }
}
