/*
 * Stores five body measurements as floats for data-contract serialization, with a field-by-field
 * copy and value equality over all five.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    [DataContract]
    public class Measurement : ICloneable
    {
        [DataMember]
        [ReadOnly(true)]
        public float ShoulderWidth { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public float Height { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public float Torso { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public float ArmLength { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public float Inseam { get; set; }

        public object Clone()
        {
            return new Measurement
                       {
                           ArmLength = this.ArmLength,
                           Height = this.Height,
                           Inseam = this.Inseam,
                           ShoulderWidth = this.ShoulderWidth,
                           Torso = this.Torso
                       };
        }

        /// <summary>
        /// The runtime types must match exactly before the fields are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Measurement)obj);
        }

        /// <summary>
        /// Hashes the five measurements in the same order Equals compares them. Each step
        /// multiplies by 397 and XORs in the next float's hash, and unchecked lets it wrap on
        /// overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = ShoulderWidth.GetHashCode();
                hashCode = (hashCode * 397) ^ Height.GetHashCode();
                hashCode = (hashCode * 397) ^ Torso.GetHashCode();
                hashCode = (hashCode * 397) ^ ArmLength.GetHashCode();
                hashCode = (hashCode * 397) ^ Inseam.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals handles a null on either side before the override runs.
        /// </summary>
        public static bool operator ==(Measurement left, Measurement right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Measurement left, Measurement right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// float.Equals is used instead of ==, so two NaN values count as equal. An instance
        /// holding NaN therefore still equals itself and its clone.
        /// </summary>
        protected bool Equals(Measurement other)
        {
            return ShoulderWidth.Equals(other.ShoulderWidth) && Height.Equals(other.Height) && Torso.Equals(other.Torso) && ArmLength.Equals(other.ArmLength) && Inseam.Equals(other.Inseam);
        }
    }
}
