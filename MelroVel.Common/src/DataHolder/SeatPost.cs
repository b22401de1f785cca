/*
 * Describes a seat post with a reference coordinate and an integer Min..Max range, from which it
 * builds one coordinate per step on first read. ServerId and Name come from NamedItem, and
 * equality and hashing use ServerId alone. Clone copies the settings into a new instance, which
 * builds its own coordinate list when first read.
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
    public class SeatPost : NamedItem, ICloneable
    {
        /// <summary>
        /// Cache behind Coordinates; null means the list has not been built yet.
        /// </summary>
        private IEnumerable<Coordinate> coordinates;

        public SeatPost()
        {
            coordinates = null;
        }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        public Coordinate Coordinate { get; set; }

        public int Max { get; set; }
        public int Min { get; set; }

        public bool UsedByBikeFinder { get; set; }

        public bool UsedByOptimization { get; set; }

        /// <summary>
        /// Built on first read and then reused, so later changes to Min, Max or Coordinate do not
        /// show. Each Y from Min to Max inclusive is paired with Coordinate.X, and Coordinate.Y is
        /// not used: Min 10 and Max 12 give (X,10), (X,11), (X,12). Min above Max gives an empty
        /// list. Coordinate must be set before the first read.
        /// </summary>
        [XmlIgnore]
        public IEnumerable<Coordinate> Coordinates
        {
            get
            {
                if (coordinates == null)
                {
                    var list = new List<Coordinate>();
                    for (int i = Min; i <= Max; i++)
                    {
                        list.Add(new Coordinate(Coordinate.X, i));
                    }
                    coordinates = list;
                }
                return coordinates;
            }
        }

        /// <summary>
        /// Seat posts are equal when their ServerId matches, whatever their other fields.
        /// </summary>
        public bool Equals(SeatPost other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.ServerId == ServerId;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (SeatPost)) return false;
            return Equals((SeatPost) obj);
        }

        /// <summary>
        /// Hashes ServerId alone, matching Equals.
        /// </summary>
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
            var seatPost = new SeatPost
                               {
                                   ServerId = ServerId,
                                   Name = Name,
                                   Max = Max,
                                   Min = Min,
                                   UsedByBikeFinder = UsedByBikeFinder,
                                   UsedByOptimization = UsedByOptimization
                               };
            if (Coordinate != null)
            {
                seatPost.Coordinate = Coordinate;
            }
            return seatPost;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("{0} {1}", ServerId, Name);
        }
    }
}
