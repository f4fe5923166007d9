/*
 * Contract for a startable action: Start runs it, IsStartable says whether it can start now, and
 * events report changes to that flag and to ActionState.
 */
using System.Xml.Serialization;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IAction : IIsAvailable
    {
        void Start();

        bool IsStartable {
            get;
        }

        event System.EventHandler<EventArgs<bool>> IsStartableChanged;

        event System.EventHandler<EventArgs<ActionState>> StateChanged;
    }
}
