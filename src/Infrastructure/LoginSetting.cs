using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds login setting information.
    /// </summary>
    [Serializable]
    public class LoginSetting : ICloneable
    {
        #region Constructor

        public LoginSetting()
        {
        }

        public LoginSetting(string name, string encryptedPassword)
        {
            this.name = name;
            this.encryptedPassword = encryptedPassword;
        }

        #endregion
        #region Public Properties

        [XmlAttribute("User")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or set the encrypted Password.
        /// </summary>
        /// <remarks>Uses encrypted attribute so that person viewing configuration XML can't easily get the password.</remarks>>
        [XmlAttribute("Password")]
        public string EncryptedPassword
        {
            get { return encryptedPassword; }
            set { encryptedPassword = value; }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // A shallow copy is enough because both fields are immutable strings.
            return this.MemberwiseClone();
        }

        #endregion

        #region private fields

        /// <summary>
        /// Name is written to XML as the User attribute, matching what ConnectionSettings reads.
        /// </summary>
        private string name;
        /// <summary>
        /// Gets or sets a data encrypted Password.
        /// </summary>
        private string encryptedPassword;

        #endregion
    }
}
