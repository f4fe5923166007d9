/*
 * Contract for an action that is started with StartAsync.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IAsyncAction : IIsAvailable
    {
        void StartAsync();
    }
}
