using System;
using System.Windows;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Class that holds the configuration settings value for logging related to the xT Remote SAL Service
    /// </summary>
    [Serializable]
    public class XTRemoteLogPath : IDeserialize
    {
        /// <summary>
        /// Property for the configuration setting value for the SALImplLogging
        /// </summary>
        private string salImplLogPath = "";
        /// <summary>
        /// Property that holds the configuration setting value for the SALImplLogging
        /// </summary>
        public string SalImplLogPath
        {
            get { return salImplLogPath; }
            set { salImplLogPath = value;}
        }

        /// <summary>
        /// Property for the configuration setting value for the remote sal method logging
        /// </summary>
        private string salMethodLogPath = "";
        /// <summary>
        /// Property that holds the configuration setting value for the remote sal method logging
        /// </summary>
        public string SalMethodLogPath
        {
            get { return salMethodLogPath; }
            set { salMethodLogPath = value; }
        }

        /// <summary>
        /// Property that holds the uri schema, or c:/ windows drive letter
        /// </summary>
        public string UriSchema_Or_DriveLetter { get; set; }

        /// <summary>
        /// Property that holds the uri host or folder in windows drive path
        /// </summary>
        public string UriHost_Or_FolderInDrive { get; set; }

        /// <summary>
        /// Property that holds the port configuration
        /// </summary>
        public string Port { get; set; }

        #region IDeserialize Members
        /// <summary>
        /// Method for parsing the Xml config file for the path settings for logging
        /// </summary>
        /// <param name="node"></param>
        public void Deserialize(XmlNode node)
        {
            // parsing the log path for the salImplementationLogging and remote sal logging
            string scheme = RemoteSalConfigurationParser.CheckAttribute(node, "UriSchema_Or_DriveLetter");
            string host = RemoteSalConfigurationParser.CheckAttribute(node, "UriHost_Or_FolderInDrive");
            // The Port attribute here is parsed into a local only; the Port property is never
            // filled, and neither are the scheme and host properties.
            string portData = RemoteSalConfigurationParser.CheckAttribute(node, "Port");
            int port = -1;
            try
            {
                // A missing Port gives an empty string, which fails to parse and falls back to -1,
                // the scheme default.
                port = XmlConvert.ToInt32(portData);
            }
            catch (Exception)
            {
                port = -1;
            }

            // local variables
            string SALImplFileNameWithExtension = "";
            string methodImplFileNamesWithExtension = "";

            // parse through the xml
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if(!(string.IsNullOrEmpty(childNode.InnerText)))
                {
                    switch (childNode.Name)
                    {
                        case "SalImplementationLogging":
                            SALImplFileNameWithExtension = childNode.InnerText;
                            break;
                        case "SalMethodLogging":
                            methodImplFileNamesWithExtension = childNode.InnerText;
                            break;
                    }
                }
            }

            //SalImplLogPath
            RemoteSalConfigurationErrorEnum salImplLogErrorEnum;
            // Both log paths share the same scheme, host and port and differ only in file name;
            // for example "file", "logs", -1 and "a.txt" would give a path to a.txt.
            salImplLogErrorEnum = RemoteSalConfigurationParser.GetLogPath(scheme, host, port, SALImplFileNameWithExtension, out salImplLogPath);

            if (salImplLogErrorEnum != RemoteSalConfigurationErrorEnum.VALID_ADDRESS)
            {
                throw new UriFormatException("Unable to obtain a valid uri for the SAL xTRemoteImplementation log path: " + RemoteSalConfigurationParser.RemoteSalConfigErrorMessages[salImplLogErrorEnum]);
            }

            //SalMethodLogging
            RemoteSalConfigurationErrorEnum methodLogErrorEnum;
            // This runs only if the implementation log path was valid, so the method-log path
            // stays empty after an earlier failure.
            methodLogErrorEnum = RemoteSalConfigurationParser.GetLogPath(scheme, host, port, methodImplFileNamesWithExtension, out salMethodLogPath);

            if (methodLogErrorEnum != RemoteSalConfigurationErrorEnum.VALID_ADDRESS)
            {
                throw new UriFormatException("Unable to obtain a valid uri for the SAL xTRemote method logging path: " + RemoteSalConfigurationParser.RemoteSalConfigErrorMessages[methodLogErrorEnum]);
            }
        }
        #endregion
    }
}
