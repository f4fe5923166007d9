using System.Xml.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Offline and connected are reported separately; a session may need StartSession after Login.
    /// </summary>
    public interface IConnection
    {
        void Connect();

        ISALConfiguration GetConfiguration();

        /// <summary>
        /// Identifies this client when locking the session.
        /// </summary>
        string ClientLockIdentification { get; set; }

        void Login(string serveraddress, string username, string password);

        void LogOut();

        void LockSession();

        /// <summary>
        /// The overload lets the listed clients keep access while the session is locked.
        /// </summary>
        void LockSession(System.Collections.Generic.IList<string> exceptClients);

        bool IsLocked { get; }

        void UnlockSession();

        void StartSession();

        void StopSession();

        /// <summary>
        /// Results come back through ref strings, so callers must pass initialized variables.
        /// </summary>
        void GetCurrentSession(ref string username, ref string role);

        bool IsConnected();

        bool IsOffline();

        bool IsSessionConnected();

        /// <summary>
        /// Sets the application name at the client side
        /// </summary>
        /// <param name="appname">The appname.</param>
        void SetClientAppName(string appname);

        /// <summary>
        /// Determines if callbacks are possible.
        /// </summary>
        /// <returns>If this is true, addresses are reachable directly. If this is false, callbacks must be polled.</returns>
        bool IsRpcAvailable { get; }

        /// <summary>
        /// Determines if the server is accessible alive.
        /// </summary>
        /// <returns>If this is true, the server might accept client connections.</returns>
        bool IsServerRunning { get; }
    }
}
