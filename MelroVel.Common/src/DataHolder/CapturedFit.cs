/*
 * Records one captured fit: its identity, the handlebar and saddle coordinates, a fit
 * configuration, the bike models attached to it, and its flags and display data. A new instance
 * starts with a fresh Guid, a ServerId of -1 and an empty model list. Clone makes a copy whose
 * configuration, coordinates and models are cloned rather than shared. Equality and hashing use
 * the same set of fields, and that set leaves out Models, Notes and ServerId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using Lorrezo.Windows.Forms;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    [DataContract]
    public class CapturedFit: ICloneable
    {
        /// <summary>
        /// Models is created here so that Clone can enumerate it; if a caller sets it to null,
        /// Clone throws.
        /// </summary>
        public CapturedFit()
        {
            Id = Guid.NewGuid();
            ServerId = -1;
            Models = new List<BikeModel>();
        }

        [DataMember]
        [ReadOnly(true)]
        public Guid Id { get; set; }
        public long ServerId { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Name { get; set; }
        [ReadOnly(true)]
        public bool IsFinalized { get; set; }
        [ReadOnly(true)]
        public bool IsSelected { get; set; }
        [DataMember]
        [ReadOnly(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public GfuPosition Positions { get; set; }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ReadOnly(true)]
        public FitConfiguration FitConfiguration { get; set; }
        [Editor(typeof(LorrezoCollectionEditor), typeof(UITypeEditor))]
        [ReadOnly(true)]
        public List<BikeModel> Models { get; set; }
        public string Notes { get; set; }
        [ReadOnly(true)]
        public bool HasChanged { get; set; }
        [ReadOnly(true)]
        public bool IsHidden { get; set; }
        [ReadOnly(true)]
        public string ImagePath { get; set; }

        public static bool operator ==(CapturedFit left, CapturedFit right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CapturedFit left, CapturedFit right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Builds the copy in two phases. The initializer copies the scalar fields and creates an
        /// empty GfuPosition when the source has positions; then each non-null coordinate is cloned
        /// into it, and each model is cloned into a new list.
        /// </summary>
        public object Clone()
        {
            CapturedFit clone = new CapturedFit
                                     {
                                         Id = this.Id,
                                         Name = this.Name,
                                         Positions = this.Positions != null ? new GfuPosition() : null,
                                         IsFinalized = this.IsFinalized,
                                         IsSelected = this.IsSelected,
                                         FitConfiguration = this.FitConfiguration != null ? (FitConfiguration)this.FitConfiguration.Clone() : null,
                                         HasChanged = this.HasChanged,
                                         IsHidden = this.IsHidden,
                                         ImagePath = this.ImagePath
                                     };

            // Each coordinate has its own guard. clone.Positions is non-null exactly when
            // this.Positions is, so the inner assignment never dereferences null.
            if (this.Positions != null && this.Positions.HandleBarPosition != null)
            {
                clone.Positions.HandleBarPosition = (Lorrezo.Geometry.Coordinate)this.Positions.HandleBarPosition.Clone();
            }
            if (this.Positions != null && this.Positions.SaddlePosition != null)
            {
                clone.Positions.SaddlePosition = (Lorrezo.Geometry.Coordinate)this.Positions.SaddlePosition.Clone();
            }

            // A fresh list replaces the one the constructor made; the loop below requires
            // this.Models to be non-null.
            clone.Models = new List<BikeModel>();

            foreach (BikeModel model in this.Models)
            {
                clone.Models.Add((BikeModel)model.Clone());
            }

            return clone;
        }

        /// <summary>
        /// The runtime types must match exactly, so a derived instance never equals a CapturedFit,
        /// even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((CapturedFit)obj);
        }

        /// <summary>
        /// Uses the same nine fields as Equals, so equal fits hash alike; unchecked lets the
        /// multiply-by-397 chain wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this.Id.GetHashCode();
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ IsFinalized.GetHashCode();
                hashCode = (hashCode * 397) ^ IsSelected.GetHashCode();
                hashCode = (hashCode * 397) ^ (Positions != null ? Positions.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FitConfiguration != null ? FitConfiguration.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ HasChanged.GetHashCode();
                hashCode = (hashCode * 397) ^ IsHidden.GetHashCode();
                hashCode = (hashCode * 397) ^ (ImagePath != null ? ImagePath.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Name, Id);
        }

        /// <summary>
        /// Positions and FitConfiguration go through static object.Equals, which treats two nulls
        /// as equal and otherwise defers to their own Equals.
        /// </summary>
        protected bool Equals(CapturedFit other)
        {
            return Id == other.Id && string.Equals(Name, other.Name) && IsFinalized.Equals(other.IsFinalized) &&
                   IsSelected.Equals(other.IsSelected) && Equals(Positions, other.Positions) &&
                   Equals(FitConfiguration, other.FitConfiguration) && HasChanged.Equals(other.HasChanged) &&
                   IsHidden.Equals(other.IsHidden) && string.Equals(ImagePath, other.ImagePath);
        }

    }
}
