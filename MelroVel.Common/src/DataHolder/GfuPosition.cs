/*
 * Holds a saddle point and a handlebar point as one serializable, cloneable value. Equality
 * compares both coordinates, and the hash code and the == and != operators follow that equality.
 * Clone copies each coordinate with its own Clone.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Lorrezo.Geometry;

namespace MelroVel.Common.DataHolder
{
    /// <summary>
    /// person position on a motorcycle
    /// Saddle and handleBar
    /// </summary>
    [Serializable]
    [DataContract]
    public class GfuPosition : ICloneable
    {
        /// <summary>
        /// Init
        /// </summary>
        public GfuPosition()
        {
            // Both points start as fresh coordinates, but the setters accept null. Equality,
            // hashing, Clone and ToString all handle a null point.
            SaddlePosition = new Coordinate();
            HandleBarPosition = new Coordinate();
        }

        /// <summary>
        /// point of saddle
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DataMember]
        public Coordinate SaddlePosition { get; set; }

        /// <summary>
        /// point of handle bar
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DataMember]
        public Coordinate HandleBarPosition { get; set; }

        #region Operators

        public bool Equals(GfuPosition other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Static object.Equals handles a null on either side before calling Coordinate's own
            // equality.
            return Equals(other.SaddlePosition, SaddlePosition)
                   && Equals(other.HandleBarPosition, HandleBarPosition);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact type match, so an instance of a derived type never equals a GfuPosition, even
            // with the same points.
            if (obj.GetType() != typeof(GfuPosition))
            {
                return false;
            }
            return Equals((GfuPosition) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null point hashes as 0. Multiplying by 397 usually makes swapped saddle and
                // handlebar values hash differently. Unchecked lets the product wrap instead of
                // throwing in a checked build.
                return ((SaddlePosition != null ? SaddlePosition.GetHashCode() : 0)*397)
                       ^ (HandleBarPosition != null ? HandleBarPosition.GetHashCode() : 0);
            }
        }

        #endregion Operators

        #region ICloneable Members

        /// <summary>
        /// clone obj
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            var position = new GfuPosition();
            // When a source point is null, the copy keeps the constructor's new Coordinate rather
            // than null.
            if (SaddlePosition != null) position.SaddlePosition = (Coordinate) SaddlePosition.Clone();
            if (HandleBarPosition != null) position.HandleBarPosition = (Coordinate) HandleBarPosition.Clone();
            return position;
        }

        #endregion ICloneable Members

        #region overload Operators (==, !=)

        public static bool operator ==(GfuPosition left, GfuPosition right)
        {
            // Static object.Equals returns true for two nulls and false for one null, and only
            // otherwise reaches the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(GfuPosition left, GfuPosition right)
        {
            return !Equals(left, right);
        }

        #endregion overload Operators (==, !=)

        public override string ToString()
        {
            // A null point prints as empty text.
            return string.Format("{0} {1}", SaddlePosition, HandleBarPosition);
        }
    }
}
