namespace MelroVel.Common.DataHolder
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using MelroVel.Common.DataHolder.Enums;

    /// <summary>
    /// The aero pad DTO.
    /// </summary>
    [Serializable]
    public class AeroPad : Handlebar
    {
        /// <summary>
        /// Gets or sets the extension length.
        /// </summary>
        [ReadOnly(true)]
        public int ExtensionLength { get; set; }

        /// <summary>
        /// Gets or sets the pad offset.
        /// </summary>
        public int PadOffset { get; set; }

        /// <summary>
        /// Gets the extension overflow.
        /// </summary>
        [XmlIgnore]
        public int ExtensionOverflow
        {
            get
            {
                // The length of extension that reaches past the pad. For example, ExtensionLength
                // 120 with PadOffset 80 gives 40. The result is negative when the offset exceeds
                // the length, and it is not serialised.
                return this.ExtensionLength - this.PadOffset;
            }
        }

        /// <summary>
        /// Gets or sets the pad height.
        /// </summary>
        [ReadOnly(true)]
        public int PadHeight { get; set; }

        /// <summary>
        /// Gets or sets the mount type.
        /// </summary>
        [ReadOnly(true)]
        [XmlIgnore]
        public MountType MountType { get; set; }

        /// <summary>
        /// Gets or sets the serilizable mount type.
        /// </summary>
        [Browsable(false)]
        [XmlElement("MountType")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SerilizableMountType
        {
            get
            {
                // MountType is written as its integer under the element name "MountType", in the
                // same way as Type in the base class.
                return (int)this.MountType;
            }

            set
            {
                this.MountType = (MountType)value;
            }
        }

        public static bool operator ==(AeroPad left, AeroPad right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AeroPad left, AeroPad right)
        {
            return !Equals(left, right);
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
            // The base check confirms the exact runtime type, so this cast can only fail when obj
            // is null. In that case the base call has already returned false and the && stops
            // evaluation.
            return base.Equals(obj) && this.Equals((AeroPad)obj);
        }

        /// <summary>
        /// Returns the hash code of the object.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code of the object.
        /// </returns>
        public override int GetHashCode()
        {
            // MountType is not mixed into the hash, but Equals does compare it. Equal objects
            // still hash alike.
            int hashCode = base.GetHashCode();

            hashCode = (hashCode * 397) ^ this.PadHeight.GetHashCode();
            hashCode = (hashCode * 397) ^ this.PadOffset.GetHashCode();
            hashCode = (hashCode * 397) ^ this.ExtensionLength.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// Create a copy of the current instance.
        /// </summary>
        /// <returns>An Object that is a copy of the current instance.</returns>
        public override object Clone()
        {
            return new AeroPad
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
                           IsHidden = this.IsHidden,
                           ExtensionLength = this.ExtensionLength,
                           PadOffset = this.PadOffset,
                           PadHeight = this.PadHeight,
                           MountType = this.MountType
                       };
        }

        /// <summary>
        /// The is same.
        /// </summary>
        /// <param name="aeroPad">
        /// The aero pad.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool IsSame(AeroPad aeroPad)
        {
            // This routes through the base Name/Type/IsCustom check, which then dispatches to the
            // override below.
            return this.IsSame((Handlebar)aeroPad);
        }

        /// <summary>
        /// The is same.
        /// </summary>
        /// <param name="handlebar">
        /// The handlebar to compare.
        /// </param>
        /// <returns>
        /// A <see cref="bool"/> value indicating whether the object is equals to the handlebar.
        /// </returns>
        protected override bool IsSameInternal(Handlebar handlebar)
        {
            // A handlebar that is not an AeroPad is never the same as this one. Mount type is
            // compared as well as the three measurements.
            var aeroPad = handlebar as AeroPad;
            if (aeroPad != null)
            {
                if (this.ExtensionLength.Equals(aeroPad.ExtensionLength))
                {
                    if (this.PadOffset.Equals(aeroPad.PadOffset))
                    {
                        if (this.PadHeight == aeroPad.PadHeight)
                        {
                            return this.MountType.Equals(aeroPad.MountType);
                        }
                    }
                }
            }

            return false;
        }

        protected bool Equals(AeroPad aeroPad)
        {
            // This runs the pad checks twice, once through base.Equals and again directly, and the
            // result is the same either way.
            return base.Equals(aeroPad) && this.IsSameInternal(aeroPad);
        }
    }
}
