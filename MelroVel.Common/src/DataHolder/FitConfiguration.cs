/*
 * Holds a saddle, a handlebar, a crank length and a bracket position, and supports data contract
 * and XML serialization, cloning and value equality. The bracket position enum goes through the
 * data contract directly. XmlSerializer skips it and writes an int shim under the
 * BottomBracketPosition element instead. Clone copies the saddle and the handlebar through their
 * own Clone methods, choosing the handlebar's concrete class from its Type value. Equals and
 * GetHashCode use the same four members.
 */
namespace MelroVel.Common.DataHolder {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Enums;
    using System.Runtime.Serialization;
    [Serializable]
    [DataContract]
    public class FitConfiguration:ICloneable {
        /// <summary>
        /// CrankLength starts at -1 rather than the float default 0, and BracketPosition starts at
        /// Undefined; Clone runs this constructor and then overwrites both with the source's
        /// values.
        /// </summary>
        public FitConfiguration() {
            CrankLength=-1;
            BracketPosition=BracketPosition.Undefined;
        }

        [DataMember]
        [ReadOnly(true)]
        public Saddle Saddle {get;set;}

        [DataMember]
        [ReadOnly(true)]
        public Handlebar Handlebar {get;set;}

        [DataMember]
        [ReadOnly(true)]
        public float CrankLength {get;set;}

        /// <summary>
        /// XmlSerializer skips this enum and reads and writes it through
        /// SerializableBottomBracketPosition as an int; the data contract serializer ignores
        /// XmlIgnore and still uses this member.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        [ReadOnly(true)]
        public BracketPosition BracketPosition {get;set;}

        /// <summary>
        /// Exists only for XML: it carries no DataMember, so the data contract leaves it out. The
        /// setter casts any int without checking, so 99 becomes an unnamed enum value instead of an
        /// error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlElement("BottomBracketPosition")]
        public int SerializableBottomBracketPosition {
            get {
                return (int)BracketPosition;
            }
            set {
                BracketPosition=(BracketPosition)value;
            }
        }
        #region ICloneable Members
        public object Clone() {
            Handlebar handlebar=null;
            // A null handlebar stays null in the copy.
            if(Handlebar!=null) {
                // Type picks the class to clone as: MountainOrRecreation as MountainBar,
                // TriathlonOrTimeTrial as AeroBar, and every other value as CourseBar, so the cast
                // relies on Type matching the instance's real class.
                switch(Handlebar.Type) {
                    case MelroVel.Common.DataHolder.Enums.HandlebarType.MountainOrRecreation:
                        var mountainBar=(MountainBar)Handlebar;
                        handlebar=(Handlebar)mountainBar.Clone();
                        break;
                    case MelroVel.Common.DataHolder.Enums.HandlebarType.TriathlonOrTimeTrial:
                        var aeroBar=(AeroBar)Handlebar;
                        handlebar=(Handlebar)aeroBar.Clone();
                        break;
                    default:
                        var courseBar=(CourseBar)Handlebar;
                        handlebar=(Handlebar)courseBar.Clone();
                        break;
                }
            }
            // CrankLength and BracketPosition are value types, so assigning them copies them.
            return new FitConfiguration {
                    Saddle=Saddle==null?null:(Saddle)Saddle.Clone(),
                    Handlebar=handlebar,
                    CrankLength=CrankLength,
                    BracketPosition=BracketPosition
                };
        }
        #endregion
        #region Equality Members
        public bool Equals(FitConfiguration other) {
            if(ReferenceEquals(null,other))
                return false;
            if(ReferenceEquals(this,other))
                return true;
            // Static object.Equals treats two nulls as equal and otherwise defers to the saddle's
            // and handlebar's own Equals overrides.
            return Equals(other.Saddle,Saddle)&&Equals(other.Handlebar,Handlebar)&&other.CrankLength.Equals(CrankLength)&&Equals(other.BracketPosition,BracketPosition);
        }
        public override bool Equals(object obj) {
            if(ReferenceEquals(null,obj))
                return false;
            if(ReferenceEquals(this,obj))
                return true;
            // The exact type must match, so an instance of a derived class never equals a
            // FitConfiguration.
            if(obj.GetType()!=typeof(FitConfiguration))
                return false;
            return Equals((FitConfiguration)obj);
        }
        /// <summary>
        /// Multiplies the running value by 397 before each XOR, so order matters, and null parts
        /// count as 0.
        /// </summary>
        public override int GetHashCode() {
            int result=Saddle!=null?Saddle.GetHashCode():0;
            result=(result*397)^(Handlebar!=null?Handlebar.GetHashCode():0);
            result=(result*397)^CrankLength.GetHashCode();
            result=(result*397)^BracketPosition.GetHashCode();
            return result;
        }
        public static bool operator==(FitConfiguration left,FitConfiguration right) {
            return Equals(left,right);
        }
        public static bool operator!=(FitConfiguration left,FitConfiguration right) {
            return!Equals(left,right);
        }
        #endregion
        #region Overridden Members
        public override string ToString() {
            return string.Format("{0} {1}",Saddle.Name,Handlebar.Name);
        }
        #endregion
    }
}
