/*
 * Holds one bike setup, made of a frame, a stem, a seat post, model positions, and the spacer and
 * seat post heights. Clone copies the identity and heights and gives the copy its own clones of
 * each part that is set. Equality compares parts by ServerId alongside the heights and positions,
 * and ignores Id, ServerId, IsHidden and HasChanged. GetHashCode mixes the same fields, so models
 * that compare equal also hash alike.
 */
using System;
using System.ComponentModel;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class BikeModel : ICloneable
    {
        public BikeModel()
        {
            // Each new model gets its own Id; Clone overwrites it so a copy keeps the source's
            // identity.
            Id = Guid.NewGuid();
            // Stays -1 until a server id is assigned.
            ServerId = -1;
        }

        #region Overrides of Object

        public override string ToString()
        {
            // A model without a frame shows its Id alone.
            return string.Format("{0} {1}", Id, Frame != null ? Frame.Name : null);
        }

        #endregion

        /// <summary>
        /// ReadOnlyAttribute only stops editing in a property grid; code can still set the
        /// property.
        /// </summary>
        [ReadOnly(true)]
        public Guid Id { get; set; }

        public long ServerId { get; set; }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid unfold the nested object's own
        /// properties.
        /// </summary>
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public GfuPosition ModelPositions { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public Frame Frame { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public Stem Stem { get; set; }

        [ReadOnly(true)]
        public int SpacersHeight { get; set; }

        [TypeConverter(typeof (ExpandableObjectConverter))]
        [ReadOnly(true)]
        public SeatPost SeatPost { get; set; }

        [ReadOnly(true)]
        public int SeatPostHeight { get; set; }

        [ReadOnly(true)]
        public bool IsHidden { get; set; }

        [ReadOnly(true)]
        public bool HasChanged { get; set; }

        #region ICloneable Members

        public object Clone()
        {
            // Scalar fields are copied directly, and the Id is kept rather than regenerated.
            var model = new BikeModel
                            {
                                Id = Id,
                                SpacersHeight = SpacersHeight,
                                SeatPostHeight = SeatPostHeight,
                                IsHidden = IsHidden
                            };
            // Each part is cloned only when set, so a missing part stays null in the copy and
            // never shares an instance with the source.
            if (Frame != null)
            {
                model.Frame = (Frame)Frame.Clone();
            }
            if (Stem != null)
            {
                model.Stem = (Stem)Stem.Clone();
            }
            if (SeatPost != null)
            {
                model.SeatPost = (SeatPost)SeatPost.Clone();
            }
            if (ModelPositions != null)
            {
                model.ModelPositions = (GfuPosition)ModelPositions.Clone();
            }
            return model;
        }

        #endregion

        #region Equality Members

        public bool Equals(BikeModel other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Parts are matched by ServerId only; a part that is not set matches only a part that
            // is not set.
            return Equals(other.Stem?.ServerId, Stem?.ServerId)
                && Equals(other.Frame?.ServerId, Frame?.ServerId) && other.SpacersHeight == SpacersHeight
                && Equals(other.SeatPost?.ServerId, SeatPost?.ServerId) && other.SeatPostHeight == SeatPostHeight
                && Equals(other.ModelPositions, ModelPositions);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type check, so an instance of a derived type never equals a plain
            // BikeModel.
            if (obj.GetType() != typeof (BikeModel)) return false;
            return Equals((BikeModel)obj);
        }

        /// <summary>
        /// Hashes the parts' ServerIds, as Equals compares them.
        /// </summary>
        public override int GetHashCode()
        {
            // Unchecked lets the multiplications wrap around rather than throw in a checked build.
            unchecked
            {
                int result = ModelPositions != null ? ModelPositions.GetHashCode() : 0;
                // For example, with no positions and a stem of ServerId 5, result is 0 * 397 ^ 5 =
                // 5; a missing frame then gives 5 * 397 ^ 0 = 1985.
                result = (result * 397) ^ (Stem != null ? Stem.ServerId.GetHashCode() : 0);
                result = (result * 397) ^ (Frame != null ? Frame.ServerId.GetHashCode() : 0);
                result = (result * 397) ^ SpacersHeight;
                result = (result * 397) ^ (SeatPost != null ? SeatPost.ServerId.GetHashCode() : 0);
                result = (result * 397) ^ SeatPostHeight;
                return result;
            }
        }

        #endregion
    }
}
