/*
 * Adds a bar angle and a width to the Handlebar base and uses both for sameness and equality. The
 * hash mixes only the base hash with the angle; equal bars share the angle and the base hash, so
 * their hashes still agree. Clone copies all base fields plus both values into a new MountainBar.
 */
using System;
using System.ComponentModel;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class MountainBar : Handlebar
    {
        /// <summary>
        /// Unlike Width, Angle is marked as editable in property grids.
        /// </summary>
        [ReadOnly(false)]
        public float Angle { get; set; }
        [ReadOnly(true)]
        public int Width { get; set; }


        public static bool operator ==(MountainBar left, MountainBar right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(MountainBar left, MountainBar right)
        {
            return !Equals(left, right);
        }



        public override bool Equals(object obj)
        {
            return base.Equals(obj) && Equals((MountainBar)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (base.GetHashCode() * 397) ^ Angle.GetHashCode();
            }
        }

        public override object Clone()
        {
            return new MountainBar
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

                Angle = this.Angle,
                Width = this.Width
            };
        }

        public bool IsSame(MountainBar mountainBar)
        {
            return base.IsSame(mountainBar);
        }

        /// <summary>
        /// Returns false for null or any other handlebar type. Otherwise the angles must match by
        /// float.Equals, and then the widths must match as ints.
        /// </summary>
        protected override bool IsSameInternal(Handlebar handlebar)
        {
            MountainBar mountainBar = handlebar as MountainBar;

            if (mountainBar != null)
            {
                if (this.Angle.Equals(mountainBar.Angle))
                {
                    return this.Width.Equals(mountainBar.Width);
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the base equality first, then the angle and width checks in IsSameInternal.
        /// </summary>
        protected bool Equals(MountainBar mountainBar)
        {
            return base.Equals(mountainBar) && IsSameInternal(mountainBar);
        }

    }
}
