namespace MelroVel.Common.DataHolder
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using MelroVel.Common.DataHolder.Enums;

    /// <summary>
    /// The handlebar model.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(AeroPad))]
    [XmlInclude(typeof(CourseBar))]
    [XmlInclude(typeof(AeroBar))]
    [XmlInclude(typeof(MountainBar))]
    public class Handlebar : ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Handlebar"/> class.
        /// </summary>
        public Handlebar()
        {
            // Every new handlebar gets a fresh Id. Clone copies the Id back, so a clone keeps its
            // source's identity and compares equal to it.
            this.Id = Guid.NewGuid();
        }

        /// <summary>
        /// Gets or sets unique ID.
        /// </summary>
        [ReadOnly(true)]
        [DataMember]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the server id.
        /// </summary>
        [ReadOnly(true)]
        public long ServerId { get; set; }

        /// <summary>
        /// Gets or sets the hanbdlebar Name.
        /// </summary>
        [DataMember]
        [ReadOnly(true)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the HandleBar type.
        /// </summary>
        [ReadOnly(true)]
        [XmlIgnore]
        public HandlebarType Type { get; set; }

        /// <summary>
        /// Gets or sets the serilizable type.
        /// </summary>
        [XmlElement("Type")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SerilizableType
        {
            get
            {
                // XmlSerializer writes this integer under the element name "Type" in place of the
                // enum, which is XmlIgnore'd. The stored value is therefore the numeric enum
                // value, and renumbering HandlebarType changes how existing files are read.
                return (int)this.Type;
            }

            set
            {
                // The cast accepts any integer, including values that have no named HandlebarType
                // member.
                this.Type = (HandlebarType)value;
            }
        }

        /// <summary>
        /// Gets or sets title Description.
        /// </summary>
        [ReadOnly(true)]
        public string TitleDescription { get; set; }

        /// <summary>
        /// Gets or sets Description.
        /// </summary>
        [ReadOnly(true)]
        public string Description { get; set; }

        [ReadOnly(true)]
        public string ImagePath { get; set; }

        [ReadOnly(true)]
        public string DetailImagePath { get; set; }

        [ReadOnly(true)]
        public bool IsCustom { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether the elements is displayed.
        /// </summary>
        [ReadOnly(true)]
        public bool IsDisplayed { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether the elements is hidden.
        /// </summary>
        [ReadOnly(true)]
        public bool IsHidden { get; set; }

        /// <summary>
        /// Gets a friendly name.
        /// </summary>
        [XmlIgnore]
        public string FriendlyName
        {
            get
            {
                // Only AeroBar adds its Extension to the name, giving "Name - Extension". Every
                // other type, AeroPad included, returns Name alone.
                if (this is AeroBar)
                {
                    return string.Format("{0} - {1}", this.Name, ((AeroBar)this).Extension);
                }

                return this.Name;
            }
        }

        public static bool operator ==(Handlebar left, Handlebar right)
        {
            // The static object.Equals handles null on either side and then calls the virtual
            // Equals, so comparing against null with == never throws.
            return Equals(left, right);
        }

        public static bool operator !=(Handlebar left, Handlebar right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Get object's hascode.
        /// </summary>
        /// <returns>Hash code value.</returns>
        public override int GetHashCode()
        {
            // Every compared property is mixed in with the multiplier 397. Changing any of them,
            // including the display flags, changes the hash, so a handlebar must not be mutated
            // while it is a dictionary key.
            int hashCode = this.Id.GetHashCode();
            
            hashCode = (hashCode * 397) ^ this.ServerId.GetHashCode();
            hashCode = (hashCode * 397) ^ (this.Name != null ? this.Name.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (int)this.Type;
            hashCode = (hashCode * 397) ^ (this.TitleDescription != null ? this.TitleDescription.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Description != null ? this.Description.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.ImagePath != null ? this.ImagePath.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.DetailImagePath != null ? this.DetailImagePath.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ this.IsCustom.GetHashCode();
            hashCode = (hashCode * 397) ^ this.IsDisplayed.GetHashCode();
            hashCode = (hashCode * 397) ^ this.IsHidden.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// The compare.
        /// </summary>
        /// <param name="obj">
        /// The object to compare.
        /// </param>
        /// <returns>
        /// A <see cref="bool"/> value indicating whether the objects are equal.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a base Handlebar never equals a subclass
            // with the same data.
            if (obj.GetType() != GetType()) return false;
            return this.Equals((Handlebar)obj);
        }

        /// <summary>
        /// Create a copy of the current instance.
        /// </summary>
        /// <returns>An Object that is a copy of the current instance.</returns>
        public virtual object Clone()
        {
            // This creates a plain Handlebar, so subclasses must override Clone to keep their own
            // type and fields, as AeroPad does.
            return new Handlebar
            {
                Id = this.Id,
                ServerId = this.ServerId,
                Name = this.Name,
                Type = this.Type,
                TitleDescription = this.TitleDescription,
                Description = this.Description,
                ImagePath = this.ImagePath,
                DetailImagePath = this.DetailImagePath,
                IsCustom = this.IsCustom,
                IsDisplayed = this.IsDisplayed,
                IsHidden = this.IsHidden
            };
        }

        /// <summary>
        /// The is same.
        /// </summary>
        /// <param name="handlebar">
        /// The hanlderbar.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool IsSame(Handlebar handlebar)
        {
            // The argument must not be null. Name, Type and IsCustom are checked before the
            // type-specific comparison.
            if (this.Name == handlebar.Name)
            {
                if (this.Type == handlebar.Type)
                {
                    if (this.IsCustom.Equals(handlebar.IsCustom))
                    {
                        return this.IsSameInternal(handlebar);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The is same.
        /// </summary>
        /// <param name="handlebar">
        /// The handlebar.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected virtual bool IsSameInternal(Handlebar handlebar)
        {
            if (this is AeroBar)
            {
                if (!(handlebar is AeroBar))
                {
                    return false;
                }

                // These casts call the subclass's own IsSameInternal overload. If that overload is
                // missing, the call resolves back to this virtual method and recurses without end.
                return ((AeroBar)this).IsSameInternal((AeroBar)handlebar);
            }

            if (this is CourseBar)
            {
                if (!(handlebar is CourseBar))
                {
                    return false;
                }

                return ((CourseBar)this).IsSameInternal((CourseBar)handlebar);
            }

            if (this is MountainBar)
            {
                if (!(handlebar is MountainBar))
                {
                    return false;
                }

                return ((MountainBar)this).IsSameInternal((MountainBar)handlebar);
            }

            // A type that none of the checks recognise, such as a plain Handlebar, is never the
            // same as anything, not even an identical copy. For the base type, Equals is therefore
            // false except for the same reference.
            return false;
        }

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="handlebar">
        /// The handlebar to compare.
        /// </param>
        /// <returns>
        /// A <see cref="bool"/> value indicating whether the object is equals to the handlebar.
        /// </returns>
        protected bool Equals(Handlebar handlebar)
        {
            // Id and ServerId must both match as well as IsSame, so two handlebars with equal
            // content but different Ids are not equal.
            if (this.Id.Equals(handlebar.Id))
            {
                if (this.ServerId.Equals(handlebar.ServerId))
                {
                    return this.IsSame(handlebar);
                }
            }

            return false;
        }
    }
}
