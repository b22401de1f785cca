/*
 * Holds the user-editable application settings: the display language and the SMTP settings used to
 * send reports. The constructor fills in defaults, so a new object is usable before any stored
 * settings replace it, and the Smtp getter repairs a non-positive timeout on every read.
 */
using System;
using System.ComponentModel;
using Lorrezo.Configurations;

namespace MelroVel.BikeDiscovery.Configurations
{
    [Serializable]
    public class ApplicationConfiguration
    {
        private SmtpConfiguration smtp;
        public ApplicationConfiguration()
        {
            Language = "en-us";

            smtp = new SmtpConfiguration
                       {
                           LoginConfiguration =
                               new LoginConfiguration
                                   {
                                       Server = "mail.reports.example",
                                       Login = "reports@reports.example",
                                       Password = "<SMTP_PASSWORD>"
                                   },
                           Port = 587,
                           FromAddress = "reports@reports.example",
                           EnableSsl = true,
                           Timeout = 180000,
                       };
        }

        /// <summary>
        /// The Description and Category attributes feed a property grid, where the numeric prefixes
        /// keep the categories in this order.
        /// </summary>
        [Description("The application language.")]
        [Category("01 - Display")]
        public string Language { get; set; }

        [Description("SMTP server configuration used to send reports.")]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [Category("02 - Report")]
        public SmtpConfiguration Smtp
        {
            get
            {
                // A stored timeout of 0 or -5 is rewritten to 180000 on the shared object itself,
                // not only in the returned value.
                if (smtp.Timeout <= 0)
                    smtp.Timeout = 180000;
                return smtp;
            }
            set { smtp = value; }
        }
    }
}
