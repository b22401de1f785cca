using System;
using System.ComponentModel;

namespace Lorrezo.Configurations
{
    /// <summary>
    /// Represents configuration of an SMTP account.
    /// </summary>
    [Serializable]
    public class SmtpConfiguration
    {
        #region fields
        /// <summary>
        /// Backing field kept separate so the getter can replace negative values.
        /// </summary>
        int timeout;
        #endregion fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SmtpConfiguration"/> class.
        /// </summary>
        public SmtpConfiguration()
        {
            // Created up front so the property grid can expand it and callers can set Server,
            // Login and Password without a null check.
            LoginConfiguration = new LoginConfiguration();
            // Standard SMTP port; change to the server's value when it uses another.
            Port = 25;
            // 15000 milliseconds, that is 15 seconds.
            timeout = 15000;
        }

        #endregion constructors

        #region properties

        /// <summary>
        /// Gets or sets the configuration used to log in.
        /// </summary>
        /// <value>The configuration used to log in.</value>
        [Description("The configuration used to log in.")]
        [Category("SMTP")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public LoginConfiguration LoginConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        [Description("The port.")]
        [Category("SMTP")]
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the address to use in the "From" field of the mail.
        /// </summary>
        /// <value>The from address.</value>
        [Category("SMTP")]
        [Description("The address to use in the \"From\" field of the mail.")]
        public string FromAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ssl must be enable during transmission.
        /// </summary>
        /// <value><c>true</c> if ssl must be enable during transmission; otherwise, <c>false</c>.</value>
        [Description("The value indicating whether SSL must be enable during transmission.\n<c>true</c> if SSL must be enable during transmission; otherwise, <c>false</c>.")]
        [Category("SMTP")]
        public bool EnableSsl { get; set; }

        /// <summary>
        /// Gets or sets amount of time (in millisecond) after which a synchronous Send call times out.
        /// </summary>
        /// <value>The amount of time (in millisecond) after which a synchronous Send call times out.</value>
        [Description("The amount of time (in millisecond) after which a synchronous Send call times out.")]
        [Category("SMTP")]
        public int Timeout
        {
            get
            {
                // A negative value, whether set directly or read from the file, is reset to 15000
                // on first read, so this getter never returns a negative number; zero is kept as
                // is.
                if (timeout < 0)
                {
                    timeout = 15000;
                }
                return timeout;
            }
            // Stored as given, negatives included; correction happens only in the getter.
            set { timeout = value; }
        }

        #endregion properties
    }
}
