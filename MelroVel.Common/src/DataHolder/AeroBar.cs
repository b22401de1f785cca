/*
 * Holds aero bar geometry on top of the Handlebar base and decides when two aero bars count as the
 * same or equal. Equality runs the base check first and then IsSameInternal, which compares only
 * pad stack, pad reach, extension and mount type. The hash mixes the base hash with pad reach and
 * pad stack, so bars that are equal under these rules also hash alike. Clone copies every base and
 * aero field into a new instance. The mount type is written to XML as an integer through a hidden
 * companion property.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using MelroVel.Common.DataHolder.Enums;
using MySql.Data.MySqlClient;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class AeroBar : Handlebar
    {
        [ReadOnly(true)]
        public float Length { get; set; }
        [ReadOnly(true)]
        public float PadHeight { get; set; }
        [ReadOnly(true)]
        public float PadReach { get; set; }
        [ReadOnly(true)]
        public float PadStack { get; set; }

        [ReadOnly(true)]
        public string Extension { get; set; }

        /// <summary>
        /// Kept out of XML so that only the integer companion below is serialized; the property
        /// grid still shows it as read-only.
        /// </summary>
        [XmlIgnore]
        [ReadOnly(true)]
        public MountType MountType { get; set; }
        /// <summary>
        /// Serialized under the element name MountType as the enum's integer value. The setter
        /// casts any int back without a range check, so an unknown number gives an undefined enum
        /// value rather than an error. Hidden from property grids and IntelliSense.
        /// </summary>
        [XmlElement("MountType")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SerilizableMountType {
            get { return (int)MountType; }
            set { MountType = (MountType)value; }
        }


        /// <summary>
        /// Static object.Equals returns true for two nulls and false when only one side is null;
        /// otherwise it calls the overridden Equals below.
        /// </summary>
        public static bool operator ==(AeroBar left, AeroBar right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AeroBar left, AeroBar right)
        {
            return !Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj) && Equals((AeroBar)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ PadReach.GetHashCode();
                hashCode = (hashCode * 397) ^ PadStack.GetHashCode();
                return hashCode;
            }
        }

        public override object Clone()
        {
            return new AeroBar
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

                Length = this.Length,
                PadHeight = this.PadHeight,
                PadReach = this.PadReach,
                PadStack = this.PadStack,
                MountType = this.MountType,
                Extension = this.Extension,
            };
        }

        public bool IsSame(AeroBar aeroBar)
        {
            return base.IsSame(aeroBar);
        }

        /// <summary>
        /// Length and PadHeight play no part here, so bars that differ only in those values count
        /// as the same.
        /// </summary>
        protected override bool IsSameInternal(Handlebar handlebar)
        {
            AeroBar aeroBar = handlebar as AeroBar;

            if (aeroBar != null)
            {
                if (this.PadStack.Equals(aeroBar.PadStack))
                {
                    if (this.PadReach.Equals(aeroBar.PadReach))
                    {
                        if (string.Equals(this.Extension, aeroBar.Extension))
                        {
                            return this.MountType.Equals(aeroBar.MountType);
                        }
                    }
                }
            }

            return false;
        }

        protected bool Equals(AeroBar aeroBar)
        {
            return base.Equals(aeroBar) && IsSameInternal(aeroBar);
        }
    }
}
