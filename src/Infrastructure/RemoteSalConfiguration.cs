using System;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Class for holding all of the xT Remote SAL Service configurable values
    /// </summary>
    [Serializable]
    public class RemoteSalConfiguration
    {
        /// <summary>
        /// Property for the configuration settings value for the remote server location.
        /// </summary>
        private RemoteServerLocation remoteServerLocation = new RemoteServerLocation();
        /// <summary>
        /// A property that holds the configuration settings value for the remote server location.
        /// </summary>
        public RemoteServerLocation ServerLocation
        {
            get { return this.remoteServerLocation; }
            private set { this.remoteServerLocation = value; }
        }

        /// <summary>
        /// Property for the configuration settings value for the client's info.
        /// </summary>
        private RemoteClientInfo remoteClientInfo = new RemoteClientInfo();
        /// <summary>
        /// A property that holds the configuration settings value for the client's info.
        /// </summary>
        public RemoteClientInfo ClientInfo
        {
            get { return this.remoteClientInfo;}
            private set { this.remoteClientInfo = value; }
        }

        /// <summary>
        /// Property for the configuration settings value for the remote message context information.
        /// </summary>
        private RemoteMessageContext messageContext = new RemoteMessageContext();
        /// <summary>
        /// Property that holds the configuration settings value for the remote message context information.
        /// </summary>
        public RemoteMessageContext MessageContext
        {
            get { return this.messageContext; }
            private set { this.messageContext = value; }
        }

        /// <summary>
        /// Property for the configuration setting value for logging 
        /// </summary>
        XTRemoteLogPath xTRemoteLogPath = new XTRemoteLogPath();
        /// <summary>
        /// Property that holds the configuration setting value for logging
        /// </summary>
        public XTRemoteLogPath XTRemoteLoggingPath
        {
            get { return xTRemoteLogPath; }
            private set { xTRemoteLogPath = value; }
        }

        /// <summary>
        /// Method for parsing the remote SAL related settings in the config file.
        /// </summary>
        /// <param name="node"></param>
        public void Deserialize(XmlNode node)
        {
            // parsing xml configuration node for XTRemote data
            foreach (XmlNode childNode in node.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case "ServerLocation":
                        try
                        {
                            // Each section's own exception type is rewrapped as
                            // InvalidOperationException, so callers handle a single type. Only the
                            // message is kept, and the inner exception is dropped.
                            remoteServerLocation.Deserialize(childNode);
                        }
                        catch (UriFormatException ufe)
                        {
                            //bubble up the exception, SystemAbstractionLayer will catch
                            // when creating sal extensions for remote IScriptHostConnection
                            throw new InvalidOperationException(ufe.Message);
                        }
                        break;

                    case "ClientInfo":
                        try
                        {
                            // Everything is caught here because RemoteClientInfo throws a plain
                            // Exception.
                            remoteClientInfo.Deserialize(childNode);
                        }
                        catch (Exception e)
                        {
                            throw new InvalidOperationException(e.Message);
                        }
                        break;
                        
                    case "MessageContext":
                        try
                        {
                            // Only FormatException is rewrapped, and any other failure escapes
                            // unchanged.
                            messageContext.Deserialize(childNode);
                        }
                        catch (FormatException fe)
                        {
                            throw new InvalidOperationException(fe.Message);
                        } 
                        break;

                    case "LogPath":
                        try
                        {
                            // The log path section rewraps only UriFormatException; other
                            // exceptions pass through unchanged.
                            xTRemoteLogPath.Deserialize(childNode);
                        }
                        catch (UriFormatException ufe)
                        {
                            throw new InvalidOperationException(ufe.Message);
                        }
                        break;
                }
            }
        }
    }
}
