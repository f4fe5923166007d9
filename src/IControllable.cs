using System.Xml.Serialization;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The object will state if it is controllable by the client logged in or not.
    /// </summary>
    public interface IControllable
    {
        /// <summary>
        /// Returns TRUE if the client can set or otherwise modify data in T. 
        /// </summary>
        bool IsControllable { get; }

        /// <summary>
        /// Fires if the property IsControllable changes.
        /// </summary>
        event System.EventHandler<EventArgs<bool>> ControllableChanged;
    }
}
