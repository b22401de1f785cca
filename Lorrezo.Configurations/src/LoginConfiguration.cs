using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using Lorrezo.Security.Cryptography;

namespace Lorrezo.Configurations
{
    /// <summary>
    /// Represents a login configuration.
    /// </summary>
    [Serializable]
    public class LoginConfiguration
    {
        #region constructors

        #endregion constructors

        #region properties

        /// <summary>
        /// Gets or sets the name or ip address of the server.
        /// </summary>
        /// <value>The server.</value>
        [Description("The name or IP address or URL of the server.")]
        public string Server { get; set; }

        /// <summary>
        /// Gets or sets the login.
        /// </summary>
        /// <value>The login.</value>
        [Description("The login.")]
        public string Login { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        [XmlIgnore]
        [Description("The password.")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the encrypted password.
        /// </summary>
        /// <value>The encrypted password.</value>
        [XmlElement("Password")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] EncryptedPassword
        {
            // Called by the XML serializer on save, so the password is protected again on every
            // write and the plain value is never written; the XmlIgnore on Password keeps it out
            // of the file.
            get
            {
                // A null password yields a null element, which the setter maps back to null on
                // load.
                if (Password == null)
                {
                    return null;
                }
                return DataProtectionHelper.Protect(Encoding.UTF8.GetBytes(Password));
            }
            set
            {
                if (value == null)
                {
                    Password = null;
                    return;
                }
                // Bytes are read back as UTF-8, matching the encoding used when protecting (files
                // written as ASCII read the same); both sides must change together.
                Password = Encoding.UTF8.GetString(DataProtectionHelper.Unprotect(value));
            }
        }

        #endregion properties
    }
}
