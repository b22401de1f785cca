/*
 * Adds a width to the Handlebar base and makes it part of sameness, equality and hashing. Equality
 * first applies the base check and then IsSameInternal, which compares only Width. Clone copies
 * all base fields plus Width into a new CourseBar.
 */
using System;
using System.ComponentModel;

namespace MelroVel.Common.DataHolder
{
    [Serializable]    
    public class CourseBar : Handlebar
    {
        [ReadOnly(true)]
        public int Width { get; set; }

        public static bool operator ==(CourseBar left, CourseBar right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CourseBar left, CourseBar right)
        {
            return !Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj) && Equals((CourseBar)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Worked example: a base hash of 1 and a Width of 42 give 397 ^ 42 = 423.
                // unchecked lets large base hashes wrap on overflow.
                return (base.GetHashCode() * 397) ^ Width;
            }
        }

        public override object Clone()
        {
            return new CourseBar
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
                Width = this.Width
            };
        }

        public bool IsSame(CourseBar courseBar)
        {
            return base.IsSame(courseBar);
        }

        /// <summary>
        /// A handlebar that is null or not a CourseBar is never the same; otherwise only the widths
        /// are compared.
        /// </summary>
        protected override bool IsSameInternal(Handlebar handlebar)
        {
            CourseBar courseBar = handlebar as CourseBar;

            if (courseBar != null)
            {
                return courseBar.Width == this.Width;             
            }

            return false;
        }

        protected bool Equals(CourseBar courseBar)
        {
            return base.Equals(courseBar) && IsSameInternal(courseBar);
        }
    }
}
