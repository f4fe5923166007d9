using System;
using System.Windows;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Class that holds the configurable settings for the client info of the xT SAL Remote Service
    /// </summary>
    [Serializable]
    public class RemoteClientInfo : IDeserialize
    {
        #region IDeserialize Members

        /// <summary>
        /// Property for the configuration setting value for the clientIp.
        /// </summary>
        private string clientIP;

        /// <summary>
        /// Property that holds the configuration setting value for the clientIp.
        /// </summary>
        public string ClientIP
        {
            get { return clientIP; }
            set { clientIP = value; }
        }

        /// <summary>
        /// Property for the configuration setting value for the clientAppName.
        /// </summary>
        private string clientAppName;

        /// <summary>
        /// Property that holds the configuration setting value for the clientAppName.
        /// </summary>
        public string ClientAppName
        {
            get { return clientAppName; }
            set { clientAppName = value; }
        }

        /// <summary>
        /// Method used for parsing the Xml config file for the client info.
        /// </summary>
        /// <param name="node"></param>
        public void Deserialize(XmlNode node)
        {
            string nodeClientIP = "";
            string nodeClientName = "";
            // parse through the xml file
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Empty elements are skipped, so an empty ClientAppName counts as missing.
                if (!string.IsNullOrEmpty(childNode.InnerText))
                {
                    switch (childNode.Name)
                    {
                        case "ClientIP":
                            nodeClientIP = childNode.InnerText;
                            break;
                        case "ClientAppName":
                            nodeClientName = childNode.InnerText;
                            break;
                    }
                }
            }

            var errorEnum = RemoteSalConfigurationParser.ValidateClientInfo(nodeClientName, nodeClientIP);

            if (errorEnum == RemoteSalConfigurationErrorEnum.VALID_CLIENT_INFO)
            {
                clientIP = nodeClientIP;
                clientAppName = nodeClientName;
                return;
            }
            // This is a plain Exception, so RemoteSalConfiguration has to catch every exception
            // type for ClientInfo.
            throw new Exception("Unable to obtain a valid clientInfo: " + RemoteSalConfigurationParser.RemoteSalConfigErrorMessages[errorEnum]);
        }
        #endregion
    }
}
