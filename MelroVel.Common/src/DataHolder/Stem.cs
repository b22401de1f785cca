/*
 * Describes a stem with a reference coordinate, length, angle and a Min/Max pair from which it
 * builds evenly spaced coordinates on first read, plus display strings for length and angle.
 * ServerId and Name come from NamedItem, and equality and hashing use ServerId alone. Clone copies
 * the settings into a new instance, which rebuilds its coordinate list when first read.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Lorrezo.Geometry;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Stem : NamedItem, ICloneable
    {
        /// <summary>
        /// Cache behind Coordinates; null means the list has not been built yet.
        /// </summary>
        private IEnumerable<Coordinate> coordinates;

        public Stem()
        {
            coordinates = null;
        }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        public Coordinate Coordinate { get; set; }

        public float Length { get; set; }
        public float Angle { get; set; }
        public int Max { get; set; }
        public int Min { get; set; }

        public bool UsedByBikeFinder { get; set; }

        public bool UsedByOptimization { get; set; }

        /// <summary>
        /// Built on first read and then reused, so later changes to Min, Max or Coordinate do not
        /// show. Min is the step and Max/Min, an integer division, is the step count, with each
        /// point raised from Coordinate.Y. For example, Min 20 and Max 65 give 3 steps: Y+20, Y+40
        /// and Y+60. Min 0 throws DivideByZeroException, and Max below Min gives an empty list.
        /// Coordinate must be set first.
        /// </summary>
        [XmlIgnore]
        public IEnumerable<Coordinate> Coordinates
        {
            get
            {
                if (coordinates == null)
                {
                    var list = new List<Coordinate>();
                    int range = Max/Min;
                    for (int index = 1; index <= range; index++)
                    {
                        list.Add(new Coordinate(Coordinate.X, Coordinate.Y + (Min*index)));
                    }
                    coordinates = list;
                }
                return coordinates;
            }
        }

        [XmlIgnore]
        public string FriendlyName
        {
            // Length in mm followed by the signed angle, so Length 100 and Angle 96 give "100mm
            // +6".
            get { return string.Format("{0}mm {1}", Length, FriendlyAngle); }
        }

        [XmlIgnore]
        public string FriendlyAngle
        {
            // Angle measured from 90 and shown with a sign: 96 gives "+6", 84 gives "-6" and 90
            // gives "0". The format shows no decimals, so 96.4 gives "+6".
            get { return (Angle - 90).ToString("+#;-#;0"); }
        }

        public bool Equals(Stem other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Stems are equal when their ServerId matches, whatever their length, angle or range.
            return other.ServerId == ServerId;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (Stem)) return false;
            return Equals((Stem) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return ServerId.GetHashCode();
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Coordinate is copied by reference.
        /// </summary>
        public object Clone()
        {
            var stem = new Stem
                           {
                               ServerId = ServerId,
                               Name = Name,
                               Length = Length,
                               Angle = Angle,
                               Max = Max,
                               Min = Min,
                               UsedByBikeFinder = UsedByBikeFinder,
                               UsedByOptimization = UsedByOptimization
                           };
            if (Coordinate != null)
            {
                stem.Coordinate = Coordinate;
            }
            return stem;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("{0} {1}", ServerId, Name);
        }
    }
}
