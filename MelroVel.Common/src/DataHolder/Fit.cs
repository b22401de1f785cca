/*
 * Holds one fit record with its identity, numbering, descriptive information, configuration and
 * list of captured fits, shaped for XmlSerializer and a property grid. The constructor fills every
 * reference-typed property, so a new fit has no null sub-objects. The enum FitMode reaches XML
 * through an int twin property. Path and SelectedCapturedFit are worked out on each read from
 * Number, IsQuickFit and CapturedFits.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Xml.Serialization;
using MelroVel.Common.DataHolder.Enums;
using Lorrezo.Windows.Forms;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Fit
    {
        public Fit()
        {
            // A new Guid is made for each instance and ServerId starts at -1. Both are settable,
            // so XML loading overwrites them after the constructor runs.
            Id = Guid.NewGuid();
            ServerId = -1;
            FitInformation = new FitInformation();
            // Stamped in UTC at construction, not local time.
            CreationDate = DateTime.UtcNow;
            FitConfiguration = new FitConfiguration();
            CapturedFits = new List<CapturedFit>();
        }

        [ReadOnly(true)]
        public Guid Id { get; set; }

        [ReadOnly(true)]
        public uint Number { get; set; }

        public long ServerId { get; set; }

        [ReadOnly(true)]
        public bool IsQuickFit { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public FitInformation FitInformation { get; set; }

        [ReadOnly(true)]
        public DateTime CreationDate { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlIgnore]
        public FitMode FitMode { get; set; }

        /// <summary>
        /// XmlSerializer writes this int under the element name FitMode in place of the ignored
        /// enum. Setting it casts any int back to FitMode without a range check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlElement("FitMode")]
        public int SerilizableFitMode
        {
            get { return (int) FitMode; }
            set { FitMode = (FitMode) value; }
        }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public FitConfiguration FitConfiguration { get; set; }

        [ReadOnly(true)]
        public bool IsHidden { get; set; }

        [ReadOnly(true)]
        public bool HasChanged { get; set; }

        [ReadOnly(true)]
        [Editor(typeof (LorrezoCollectionEditor), typeof (UITypeEditor))]
        public List<CapturedFit> CapturedFits { get; set; }

        /// <summary>
        /// Derived and not stored: a quick fit gives "QuickFit", otherwise Number is appended, so
        /// Number 7 gives "Fit7".
        /// </summary>
        public string Path
        {
            get
            {
                if (IsQuickFit)
                    return "QuickFit";

                return String.Format("Fit{0}", Number);
            }
        }

        /// <summary>
        /// Returns the first captured fit with IsSelected set, or null when none is; if several are
        /// selected, the later ones are passed over.
        /// </summary>
        [XmlIgnore]
        public CapturedFit SelectedCapturedFit
        {
            get { return CapturedFits.FirstOrDefault(cf => cf.IsSelected); }
        }

        #region Overrides

        public override string ToString()
        {
            return FitInformation.Title;
        }

        #endregion
    }
}
