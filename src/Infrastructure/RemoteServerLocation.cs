using System;
using System.Configuration;
using System.Windows;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Class that holds the configurable settings for the network location of the remote xT SAL service server.
    /// </summary>
    [Serializable]
    public class RemoteServerLocation : IDeserialize
    {
        #region IDeserialize Members

        /// <summary>
        /// Property that holds the serviceAddress
        /// </summary>
        private string serviceAddress;

        /// <summary>
        /// Property for the serviceAddress
        /// </summary>
        public string ServiceAddress
        {
            get { return serviceAddress; }
            set { serviceAddress = value; }
        }

        /// <summary>
        /// Property that holds the configuration settings value for the remote xt server host.
        /// </summary>
        private string host;

        /// <summary>
        /// Property that holds the configuration setting value for the remote xt server host
        /// </summary>
        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        /// <summary>
        /// Property that holds the configuration settings value for the remote xt server port
        /// </summary>
        private int port;

        /// <summary>
        /// Property for the remote xt server port
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Method for parsing the xml config file for the Remote SAL Configuration
        /// </summary>
        /// <param name="node"></param>
        public void Deserialize(XmlNode node)
        {
            // local variables
            string nodeHost = "";
            // -1 means the scheme's default port, as GetServerLocation handles it.
            int nodePort = -1;

            // parse through the xml node
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Empty elements are skipped, so an empty Port leaves the default in place instead
                // of failing.
                if (!(string.IsNullOrEmpty(childNode.InnerText)))
                {
                    switch (childNode.Name)
                    {
                        case "Host":
                            nodeHost = childNode.InnerText;
                            break;
                        case "Port":
                            try
                            {
                                nodePort = XmlConvert.ToInt32(childNode.InnerText);
                            }
                            // if the port configuration is invalid, just use default
                            catch (Exception)
                            {
                                // A malformed port falls back to the default port silently; only
                                // an out-of-range number fails later.
                                nodePort = -1;
                            }
                            break;
                    }
                }
            }

            //ServerLocation
            RemoteSalConfigurationErrorEnum errorEnum;
            // serviceAddress is written directly, while host and port change only when the address
            // is valid.
            errorEnum = RemoteSalConfigurationParser.GetServerLocation(nodeHost, ref nodePort, out serviceAddress);
            if (errorEnum == RemoteSalConfigurationErrorEnum.VALID_ADDRESS)
            {
                host = nodeHost;
                port = nodePort;
                return;
            }
            // The error is thrown as a UriFormatException because RemoteSalConfiguration catches
            // that type to turn it into an InvalidOperationException.
            throw new UriFormatException("Unable to obtain a valid uri for the Remote SAL service: " + RemoteSalConfigurationParser.RemoteSalConfigErrorMessages[errorEnum]);
        }
        #endregion
    }
}
