using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IInstrumentParameterPersistence : IMemoryTablePersistance
    {
        /// <summary>
        /// Clears the Instrument Data Persistance collection
        /// </summary>
        void Clear();
        /// <summary>
        /// Whether persistence works on the connected server version.
        /// </summary>
        bool IsAvailableOnXtVersion();
    }
}
