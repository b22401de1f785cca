/*
 * Describes one frame by its type, brand, size, tube angles, handlebar tube and seat post
 * coordinates, flags and model year, with ServerId and Name coming from the NamedItem base.
 * FrameType reaches XML as an int through SerilizableFrameType, while AvailableBrands is kept out
 * of both XML and the property grid. Equals and GetHashCode cover the same fields, so equal frames
 * also hash alike in dictionaries or Distinct. Clone copies every setting into a new frame.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Views.Editors;
using Lorrezo.Geometry;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Frame : NamedItem, ICloneable
    {
        /// <summary>
        /// Size starts as an empty string rather than null; every other reference property starts
        /// null.
        /// </summary>
        public Frame()
        {
            Size = String.Empty;
        }

        [XmlIgnore]
        public FrameType FrameType { get; set; }

        /// <summary>
        /// Stands in for FrameType in XML as an int under the element name FrameType; any int is
        /// cast back without a check.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("FrameType")]
        public int SerilizableFrameType
        {
            get { return (int) FrameType; }
            set { FrameType = (FrameType) value; }
        }

        [Editor(typeof (BrandTypeEditor), typeof (UITypeEditor))]
        public Brand Brand { get; set; }

        public string Size { get; set; }

        public float HandleBarTubeAngle { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        public Coordinate HandleBarTubeCoordinate { get; set; }

        public float SeatTubeAngle { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        public Coordinate SeatPostCoordinate { get; set; }

        public bool IsPublic { get; set; }

        public bool IsMale { get; set; }

        public int ModelYear { get; set; }

        public string ImageUrl { get; set; }

        public bool IsHidden { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<Brand> AvailableBrands { get; set; }

        /// <summary>
        /// Value equality over ServerId, Name, Size, Brand, both angles, both coordinates, IsHidden
        /// and ModelYear. FrameType, IsPublic, IsMale, ImageUrl and AvailableBrands are left out,
        /// so frames that differ only there count as equal. Brand and the coordinates are compared
        /// with the static object.Equals, which treats two nulls as equal and otherwise uses their
        /// own Equals.
        /// </summary>
        public bool Equals(Frame other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.ServerId == ServerId
                   && Equals(other.Name, Name)
                   && Equals(other.Size, Size)
                   && Equals(other.Brand, Brand)
                   && other.HandleBarTubeAngle.Equals(HandleBarTubeAngle)
                   && Equals(other.HandleBarTubeCoordinate, HandleBarTubeCoordinate)
                   && Equals(other.SeatPostCoordinate, SeatPostCoordinate)
                   && other.SeatTubeAngle.Equals(SeatTubeAngle)
                   && other.IsHidden.Equals(IsHidden)
                   && other.ModelYear == ModelYear;
        }

        /// <summary>
        /// Requires the exact runtime type Frame, so an instance of a subclass never equals a
        /// Frame, even with the same fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (Frame)) return false;
            return Equals((Frame) obj);
        }

        /// <summary>
        /// Hashes exactly the fields Equals compares, so equal frames get equal hashes. Each step
        /// multiplies by 397 and XORs in the next field's hash, with null references counting as 0.
        /// Unchecked lets the multiplication wrap rather than throw in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = ServerId.GetHashCode();
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ (Size != null ? Size.GetHashCode() : 0);
                result = (result*397) ^ (Brand != null ? Brand.GetHashCode() : 0);
                result = (result*397) ^ HandleBarTubeAngle.GetHashCode();
                result = (result*397) ^ (HandleBarTubeCoordinate != null ? HandleBarTubeCoordinate.GetHashCode() : 0);
                result = (result*397) ^ (SeatPostCoordinate != null ? SeatPostCoordinate.GetHashCode() : 0);
                result = (result*397) ^ SeatTubeAngle.GetHashCode();
                result = (result*397) ^ IsHidden.GetHashCode();
                result = (result*397) ^ ModelYear.GetHashCode();
                return result;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Copies the value fields and shares the same Brand instance, but clones both coordinates,
        /// so editing the copy's coordinates leaves this frame unchanged.
        /// </summary>
        public object Clone()
        {
            var frame = new Frame
                            {
                                ServerId = ServerId,
                                Name = Name,
                                Size = Size,
                                FrameType = FrameType,
                                Brand = Brand,
                                HandleBarTubeAngle = HandleBarTubeAngle,
                                SeatTubeAngle = SeatTubeAngle,
                                ImageUrl = ImageUrl,
                                IsPublic = IsPublic,
                                IsMale = IsMale,
                                ModelYear = ModelYear,
                                IsHidden = IsHidden
                            };

            if (HandleBarTubeCoordinate != null)
                frame.HandleBarTubeCoordinate = (Coordinate) HandleBarTubeCoordinate.Clone();

            if (SeatPostCoordinate != null)
                frame.SeatPostCoordinate = (Coordinate) SeatPostCoordinate.Clone();

            // The copy gets a new list holding the same Brand instances, so adding or removing
            // brands on it leaves this list alone; a null list stays null.
            if (AvailableBrands != null)
            {
                frame.AvailableBrands = new List<Brand>();
                foreach (var brand in AvailableBrands)
                {
                    frame.AvailableBrands.Add(brand);
                }
            }

            return frame;
        }

        #endregion

        /// <summary>
        /// ServerId then Name, so ServerId 42 and Name "X" give "42 X".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", ServerId, Name);
        }
    }
}
