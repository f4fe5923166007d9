using System;
using System.Windows;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Class to hold the configuration settings for the messageContext for the xT Remote SAL Service
    /// </summary>
    [Serializable]
    public class RemoteMessageContext : IDeserialize
    {
        /// <summary>
        /// Property the holds the configuration settings for the largeImageSizeMB.
        /// </summary>
        private byte largeImageSizeMB;
        /// <summary>
        /// Property for the configuration setting value for the largeImageSizeMB.
        /// </summary>
        public byte LargeImageSizeMB
        {
            get { return largeImageSizeMB; }
            set { largeImageSizeMB = value; }
        }

        #region IDeserialize Members
        /// <summary>
        /// Method for safe parsing the Xml config file for the remote message context settings
        /// </summary>
        /// <param name="node"></param>
        public void Deserialize(XmlNode node)
        {
            // parse through the xml config file
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if ((!(string.IsNullOrEmpty(childNode.InnerText))) && (childNode.Name == "LargeImageSizeMB"))
                {
                    try
                    {
                        // Convert.ToByte limits the size to 0 to 255 MB, and larger values raise
                        // OverflowException.
                        largeImageSizeMB = Convert.ToByte(childNode.InnerText);
                    }
                    catch (Exception e)
                    {
                        // Only format and overflow errors are turned into FormatException. Any
                        // other exception is swallowed, and the size keeps its previous value.
                        if ((e is FormatException) || (e is OverflowException))
                        {
                            // This is thrown as a FormatException because RemoteSalConfiguration
                            // catches that type for MessageContext.
                            throw new FormatException(": " + RemoteSalConfigurationParser.RemoteSalConfigErrorMessages[RemoteSalConfigurationErrorEnum.INVALID_LARGE_IMAGE_SIZE]);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
