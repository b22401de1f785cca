#region using

using System;
using System.ComponentModel;
using System.Xml.Serialization;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class ServerConfiguration
    {
        [ReadOnly(true)]
        public long Id { get; set; }

        public DateTime StockUpdateDate { get; set; }

        public int SeatThreshold { get; set; }

        public int HandleBarThreshold { get; set; }

        [XmlIgnore]
        public Version LastVersion { get; set; }

        /// <summary>
        /// XmlSerializer cannot write a Version directly, so it goes to the XML as the string
        /// element "LastVersion". A null LastVersion writes no element, and a malformed string
        /// throws on load.
        /// </summary>
        [XmlElement("LastVersion")]
        public string SerializableVersion
        {
            get { return LastVersion != null ? LastVersion.ToString() : null; }
            set { LastVersion = new Version(value); }
        }

        public string FtpBasePath { get; set; }

        public string InstallFilePath { get; set; }
    }
}
