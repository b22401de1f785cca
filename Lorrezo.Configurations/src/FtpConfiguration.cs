using System;
using System.ComponentModel;

namespace Lorrezo.Configurations
{
    /// <summary>
    /// Represents configuration of an FTP account.
    /// </summary>
    [Serializable]
    public class FtpConfiguration
    {
        #region constructors

        #endregion constructors

        #region properties

        /// <summary>
        /// Gets or sets the configuration used to log in.
        /// </summary>
        /// <value>The configuration used to log in.</value>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Category("FTP")]
        [Description("The configuration used to log in.")]
        public LoginConfiguration LoginConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        [Category("FTP")]
        [Description("The port.")]
        public int Port { get; set; }

        #endregion properties
    }
}
