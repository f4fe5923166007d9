/*
 * An item that can be saved and loaded, guarded by availability.
 */
using System.Xml.Serialization;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IPersistItem : IIsAvailable
    {
        void Save();

        void Load();
    }
}
