using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Lorrezo.Windows.Forms;

namespace MelroVel.Common.DataHolder
{
    /// <summary>
    /// The class represents the client.
    /// </summary>
    [Serializable]
    public class Client
    {
        #region constructor

        public Client()
        {
            Id = Guid.NewGuid();
            ServerId = -1;
            // Starts with empty sub-objects so that ToString and callers can read them without
            // null checks.
            ClientInformation = new ClientInformation();
            Measurement = new Measurement();
            // Stored in UTC and not local time.
            CreationDate = DateTime.UtcNow;
            Fits = new List<Fit>();
        }

        #endregion

        #region properties

        /// <summary>
        /// Public client identifier (GUID)
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Local unique identifier.
        /// </summary>
        [ReadOnly(true)]
        public uint Number { get; set; }

        /// <summary>
        /// The server id.
        /// This value is "-1" if the client is only saved local
        /// </summary>
        public long ServerId { get; set; }

        /// <summary>
        /// Gets the client's path on disk.
        /// </summary>
        public string Path
        {
            // Built from Number only, so two clients with the same Number map to one folder;
            // Number 7 gives "Client7".
            get { return string.Format("Client{0}", Number); }
        }

        /// <summary>
        /// Gets or sets client information.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ClientInformation ClientInformation { get; set; }

        /// <summary>
        /// Gets or sets the measurement.
        /// </summary>
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public Measurement Measurement { get; set; }

        /// <summary>
        /// Gets a list containing all fits for the client.
        /// </summary>
        [ReadOnly(true)]
        [Editor(typeof(LorrezoCollectionEditor), typeof(UITypeEditor))]
        public List<Fit> Fits { get; set; }

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        [ReadOnly(true)]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets a value indicating whether this client has been changed.
        /// </summary>
        [ReadOnly(true)]
        public bool HasChanged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this was / is hidden (normal).
        /// </summary>
        [ReadOnly(true)]
        public bool IsHidden { get; set; }

        #endregion

        #region Override

        public override string ToString()
        {
            // Throws when ClientInformation has been set to null. Gives "Last First", with a
            // single space between the names.
            return ClientInformation.LastName + " " + ClientInformation.FirstName;
        }

        #endregion
    }
}
