/*
 * Holds the server address and the list of user and password pairs read from a Connection element.
 * Deserialize walks the children, takes ServerAddress as plain text and hands LoginSettings to
 * CreateLoginSettings, which appends one LoginSetting per Login element, then calls Validate.
 * Clone gives the copy its own list of cloned logins so changes to one list do not show in the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various parameters to be used for connecting to a microscope.
    /// </summary>
    [Serializable]
    public class ConnectionSettings : IDeserialize
    {
        #region IDeserialize Members

        /// <inheritdoc />
        public void Deserialize(XmlNode node)
        {
            // A later ServerAddress element overwrites an earlier one, and other element names are
            // ignored.
            foreach (XmlNode thisChildNode in node.ChildNodes)
            {
                switch (thisChildNode.Name)
                {
                    case "ServerAddress":
                        serverAddress = thisChildNode.InnerText;
                        break;
                    case "LoginSettings":
                        CreateLoginSettings(thisChildNode);
                        break;
                }
            }

            this.Validate();
        }

        #endregion

        #region ICloneable Members

        /// <inheritdoc />
        public object Clone()
        {
            var newObj = (ConnectionSettings)this.MemberwiseClone();

            // Entries are cloned one by one, because copying the list alone would still share each
            // LoginSetting object.
            var newLoginSettings = new List<LoginSetting>(loginSettings.Count);
            foreach (var thisLoginSetting in loginSettings)
            {
                newLoginSettings.Add((LoginSetting)thisLoginSetting.Clone());
            }
            newObj.loginSettings = newLoginSettings;

            return newObj;
        }

        #endregion

        #region Private Methods

        private void CreateLoginSettings(XmlNode node)
        {
            // Every child must be named Login, so even an XML comment node inside LoginSettings,
            // whose name is #comment, throws here.
            foreach (XmlNode thisChildNode in node.ChildNodes)
            {
                if (thisChildNode.Name != "Login")
                {
                    throw new ConfigurationErrorsException("Invalid login settings");
                }

                // The attribute indexer returns null for a missing attribute, which the next check
                // turns into a configuration error instead of a NullReferenceException.
                var userAttribute = thisChildNode.Attributes["User"];
                if (userAttribute == null)
                {
                    throw new ConfigurationErrorsException("Unspecified login user name");
                }
                string userName = userAttribute.InnerText;

                var passwordAttribute = thisChildNode.Attributes["Password"];
                if (passwordAttribute == null)
                {
                    throw new ConfigurationErrorsException("Unspecified login password");
                }
                // The password text is stored exactly as read; no transformation happens here.
                string password = passwordAttribute.InnerText;

                // Logins are appended and never replaced, so a second LoginSettings element or a
                // second Deserialize call adds to the list.
                loginSettings.Add(new LoginSetting(userName, password));
            }
        }

        private void Validate()
        {
        }

        #endregion

        #region Public Properties

        public string ServerAddress
        {
            get { return serverAddress; }
            set { serverAddress = value; }
        }

        public IList<LoginSetting> LoginSettings
        {
            // Returns the live list, so callers that add or remove entries change this object's
            // state.
            get { return loginSettings; }
        }

        #endregion

        #region Private Fields

        private string serverAddress = string.Empty;

        private List<LoginSetting> loginSettings = new List<LoginSetting>();

        #endregion
    }
}
