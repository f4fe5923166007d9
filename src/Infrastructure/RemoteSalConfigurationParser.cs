using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    ///<summary>
    /// A class to act as a static parser of configuration settings values read from the SAL's config file for the remote SAL
    ///</summary>
    public class RemoteSalConfigurationParser
    {
        /// <summary>
        /// Property for the list of error messages based on error codes for remote scripting configuraiton settings
        /// </summary>
        public static Dictionary<RemoteSalConfigurationErrorEnum, string> RemoteSalConfigErrorMessages = new Dictionary<RemoteSalConfigurationErrorEnum, string>()
        {
            { RemoteSalConfigurationErrorEnum.VALID_ADDRESS, "Able to obtain valid uri." },
            { RemoteSalConfigurationErrorEnum.PORT_OUT_OF_RANGE, "Port configuration is out of range. Using default port for scheme." },
            { RemoteSalConfigurationErrorEnum.MISSING_SCHEME_OR_HOST_INPUT, "Missing scheme or host input" },
            { RemoteSalConfigurationErrorEnum.INVALID_ADDRESS, "Uri format is not valid." },
            { RemoteSalConfigurationErrorEnum.MISSING_HOST_INPUT, "Missing host input" },
            { RemoteSalConfigurationErrorEnum.INVALID_LARGE_IMAGE_SIZE, "Size configuration for large image MB is not formatted properly or too large" },
            { RemoteSalConfigurationErrorEnum.MISSING_CLIENT_APPNAME, "Missing client application name" },
            { RemoteSalConfigurationErrorEnum.VALID_CLIENT_INFO, "Able to obtain client info" }
        };

        /// <summary>
        ///  Method for safely parsing the xml config file for the remote SAL Configuration
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nameOfProperty"></param>
        /// <returns>Value of the property via the XMLNode's name property, returns empty if property not found</returns>
        public static string CheckAttribute(XmlNode node, string nameOfProperty)
        {
            var attribute = node.Attributes[nameOfProperty];
            if (attribute == null)
            {
                // A missing attribute and an empty attribute both give an empty string, so callers
                // cannot tell them apart.
                return "";
            }
            return attribute.InnerText;
        }

        /// <summary>
        /// Method for checking if the UriBuilder can form a valid Uri file
        /// </summary>
        /// <param name="uriBuilder"></param>
        /// <returns></returns>
        public static bool CheckValidUri(UriBuilder uriBuilder)
        {
            if (uriBuilder == null)
            {
                return false;
            }
            try
            {
                // Reading Uri forces the builder to compose and check the address; the value is
                // used only to catch UriFormatException.
                Uri testUri = uriBuilder.Uri;
                return true;
            }
            catch (UriFormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Method for building uri, using input host and port, to locate the SAL Remote service.
        /// </summary>
        /// <param name="host"></param>
        /// <param name="port">reference port value is needed due to uri returns -1 for http uri when port is not set, and will not use default value</param>
        /// <param name="serverUri"></param>
        /// <returns></returns>
        public static RemoteSalConfigurationErrorEnum GetServerLocation(string host, ref int port, out string serverUri)
        {
            serverUri = null;
            // A null or empty host stops here, before UriBuilder could throw an
            // ArgumentNullException that this method does not catch.
            if (string.IsNullOrEmpty(host))
            {
                return RemoteSalConfigurationErrorEnum.MISSING_HOST_INPUT;
            }

            try
            {
                UriBuilder uriBuilder = new UriBuilder(host);
                
                if (CheckValidUri(uriBuilder))
                {
                    serverUri = uriBuilder.ToString();
                    // -1 means no port was configured, and the scheme's default port is kept.
                    if (port != (-1))
                    {
                        // Setting the port outside 0 to 65535 throws ArgumentOutOfRangeException,
                        // which is caught below.
                        uriBuilder.Port = port;
                        serverUri = uriBuilder.ToString();
                    }
                    // The port actually used is written back to the caller, for example 80 for
                    // http when -1 was passed in.
                    port = uriBuilder.Port;
                    return RemoteSalConfigurationErrorEnum.VALID_ADDRESS;
                }
                return RemoteSalConfigurationErrorEnum.INVALID_ADDRESS;
            }
            catch (ArgumentOutOfRangeException)
            {
                return RemoteSalConfigurationErrorEnum.PORT_OUT_OF_RANGE;
            }
        }

        /// <summary>
        /// Method for validating the clients name and IP address.
        /// </summary>
        /// <param name="clientName"></param>
        /// <param name="clientIPAddress"></param>
        /// <returns></returns>
        public static RemoteSalConfigurationErrorEnum ValidateClientInfo(string clientName, string clientIPAddress)
        {
            if (string.IsNullOrEmpty(clientName))
            {
                return RemoteSalConfigurationErrorEnum.MISSING_CLIENT_APPNAME;
            }
            return RemoteSalConfigurationErrorEnum.VALID_CLIENT_INFO;
        }

        /// <summary>
        /// Method for obtaining the log path from the log path configuration values read from the xml config file
        /// </summary>
        /// <param name="scheme"></param>
        /// <param name="host"></param>
        /// <param name="port"></param>
        /// <param name="fileNameWithExtension"></param>
        /// <param name="logPath"></param>
        /// <returns>Valid uri string with text file or error assignment</returns>
        public static RemoteSalConfigurationErrorEnum GetLogPath(string scheme, string host, int port, string fileNameWithExtension, out string logPath)
        {
            logPath = null;
            if ((string.IsNullOrEmpty(scheme)) || (string.IsNullOrEmpty(host)))
            {
                return RemoteSalConfigurationErrorEnum.MISSING_SCHEME_OR_HOST_INPUT;
            }

            try
            {
                // Passing port -1 makes UriBuilder use the scheme's default port.
                UriBuilder uriBuilder = new UriBuilder(scheme, host, port, fileNameWithExtension);

                if (CheckValidUri(uriBuilder))
                {
                    logPath = uriBuilder.ToString();
                    return RemoteSalConfigurationErrorEnum.VALID_ADDRESS;
                }
                return RemoteSalConfigurationErrorEnum.INVALID_ADDRESS;
            }
            catch (ArgumentOutOfRangeException)
            {
                return RemoteSalConfigurationErrorEnum.PORT_OUT_OF_RANGE;
            }
        }
    }
}
