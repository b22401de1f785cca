/*
 * Describes a saddle with a Guid identity, a server id, measurements and display flags, and
 * supports copying and two kinds of comparison. IsSame compares only content: name, thickness,
 * clamp-to-nose, image path and custom flag. Equals also requires matching Id and ServerId.
 * IsDisplayed and IsHidden take part in neither. GetHashCode uses Id and the IsSame fields, a
 * subset of what Equals checks, so equal saddles hash alike.
 */
namespace MelroVel.Common.DataHolder {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    [Serializable]
    [DataContract]
    public class Saddle:ICloneable {
        /// <summary>
        /// Each new saddle gets a fresh Guid, so two separately built saddles with identical
        /// content are not Equals, though IsSame can be true. Clone runs this constructor and then
        /// overwrites Id with the source's.
        /// </summary>
        public Saddle() {
            Id=Guid.NewGuid();
            ImagePath=string.Empty;
        }

        [DataMember]
        [ReadOnly(true)]
        public Guid Id {get;set;}

        [ReadOnly(true)]
        public long ServerId {get;set;}

        [DataMember]
        [ReadOnly(true)]
        public string Name {get;set;}

        [DataMember]
        [ReadOnly(true)]
        public float Thickness {get;set;}

        [DataMember]
        [ReadOnly(true)]
        public float ClampToNose {get;set;}

        [ReadOnly(true)]
        public string ImagePath {get;set;}

        [ReadOnly(true)]
        public bool IsCustom {get;set;}

        public bool IsDisplayed {get;set;}

        [ReadOnly(true)]
        public bool IsHidden {get;set;}
        /// <summary>
        /// Goes through static object.Equals: two nulls are equal, one null is not, and otherwise
        /// Equals(object) runs.
        /// </summary>
        public static bool operator==(Saddle left,Saddle right) {
            return Equals(left,right);
        }
        public static bool operator!=(Saddle left,Saddle right) {
            return!Equals(left,right);
        }
        public object Clone() {
            return new Saddle {
                    Id=Id,
                    ServerId=ServerId,
                    Name=Name,
                    Thickness=Thickness,
                    ClampToNose=ClampToNose,
                    ImagePath=ImagePath,
                    IsCustom=IsCustom,
                    IsDisplayed=IsDisplayed,
                    IsHidden=IsHidden
                };
        }
        public override bool Equals(object obj) {
            if (ReferenceEquals(null,obj))
                return false;
            if (ReferenceEquals(this,obj))
                return true;
            // Uses GetType on both sides, so an instance of a subclass equals only instances of
            // that same class.
            if (obj.GetType()!=GetType())
                return false;
            return Equals((Saddle)obj);
        }
        public override int GetHashCode() {
            unchecked {
                int result=Id.GetHashCode();
                result=(result*397)^(Name!=null?Name.GetHashCode():0);
                result=(result*397)^Thickness.GetHashCode();
                result=(result*397)^ClampToNose.GetHashCode();
                result=(result*397)^(ImagePath!=null?ImagePath.GetHashCode():0);
                result=(result*397)^IsCustom.GetHashCode();
                return result;
            }
        }
        /// <summary>
        /// Expects a non-null saddle. The floats compare with Equals, so two NaN thicknesses match.
        /// </summary>
        public bool IsSame(Saddle saddle) {
            return string.Equals(Name,saddle.Name)&&Thickness.Equals(saddle.Thickness)&&ClampToNose.Equals(saddle.ClampToNose)&&string.Equals(ImagePath,saddle.ImagePath)&&IsCustom.Equals(saddle.IsCustom);
        }
        /// <summary>
        /// Called by Equals(object) after its null and type checks; it adds the Id and ServerId
        /// match to the content match from IsSame.
        /// </summary>
        protected bool Equals(Saddle saddle) {
            return Id.Equals(saddle.Id)&&ServerId.Equals(saddle.ServerId)&&IsSame(saddle);
        }
    }
}
