/*
 * Holds descriptive data for a fit (title, operator name, flexibility, fit type and a list of
 * FitQuestion items) with XML serialization, cloning and value equality. XmlSerializer does not
 * write either enum directly. It writes each one as an int through the Serilizable shims under the
 * Flexibility and FitType element names. Clone gives the copy its own question list. Equals and
 * GetHashCode look only at the four scalar members, so two instances whose questions differ still
 * compare equal.
 */
namespace MelroVel.Common.DataHolder {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Enums;
    using Models.Enums;
    [Serializable]
    public class FitInformation:ICloneable {
        /// <summary>
        /// Questions starts as an empty list and Title as an empty string, while OperatorName is
        /// left null.
        /// </summary>
        public FitInformation() {
            Questions=new List<FitQuestion>();
            Title=string.Empty;
        }

        [ReadOnly(true)]
        public string Title {get;set;}

        [ReadOnly(true)]
        public string OperatorName {get;set;}

        [XmlIgnore]
        [ReadOnly(true)]
        public Flexibility Flexibility {get;set;}

        /// <summary>
        /// Int shim for XmlSerializer. The setter's cast accepts any int, even one with no named
        /// Flexibility member.
        /// </summary>
        [Browsable(false)]
        [XmlElement("Flexibility")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SerilizableFlexibility {
            get {
                return (int)Flexibility;
            }
            set {
                Flexibility=(Flexibility)value;
            }
        }

        [XmlIgnore]
        [ReadOnly(true)]
        public FitType FitType {get;set;}

        /// <summary>
        /// Same int shim for FitType, written under the FitType element name.
        /// </summary>
        [Browsable(false)]
        [XmlElement("FitType")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SerilizableFitType {
            get {
                return (int)FitType;
            }
            set {
                FitType=(FitType)value;
            }
        }

        public List<FitQuestion> Questions {get;set;}
        #region ICloneable Members
        public object Clone() {
            // The initializer runs the constructor first, so the copy already holds an empty
            // Questions list. When the source list is null, the clone ends up with that empty
            // list, not null.
            FitInformation fitInformation=new FitInformation {
                    Title=Title,
                    OperatorName=OperatorName,
                    Flexibility=Flexibility,
                    FitType=FitType
                };
            if(Questions!=null) {
                fitInformation.Questions=new List<FitQuestion>();
                // The clone gets a new list filled with each question's Clone result, in the same
                // order.
                foreach(var fitQuestion in Questions) {
                    fitInformation.Questions.Add((FitQuestion)fitQuestion.Clone());
                }
            }
            return fitInformation;
        }
        #endregion
        #region Overridden Members
        public override int GetHashCode() {
            // unchecked lets the multiply by 397 wrap on overflow instead of throwing, even in a
            // checked build.
            unchecked {
                int result=(Title!=null?Title.GetHashCode():0);
                result=(result*397)^(OperatorName!=null?OperatorName.GetHashCode():0);
                result=(result*397)^Flexibility.GetHashCode();
                result=(result*397)^FitType.GetHashCode();
                return result;
            }
        }
        public override string ToString() {
            return string.Format("{0} - {1}",Title,OperatorName);
        }
        public override bool Equals(object obj) {
            if(ReferenceEquals(null,obj))
                return false;
            if(ReferenceEquals(this,obj))
                return true;
            // The exact type must match, so a derived class instance never equals a
            // FitInformation.
            if(obj.GetType()!=typeof(FitInformation))
                return false;
            return Equals((FitInformation)obj);
        }

        public bool Equals(FitInformation other) {
            if(ReferenceEquals(null,other))
                return false;
            if(ReferenceEquals(this,other))
                return true;
            // Title and OperatorName compare as strings by value, with null equal only to null;
            // the enums compare by value after boxing.
            return Equals(other.Title,Title)&&Equals(other.OperatorName,OperatorName)&&Equals(other.Flexibility,Flexibility)&&Equals(other.FitType,FitType);
        }
        public static bool operator!=(FitInformation left,FitInformation right) {
            return!Equals(left,right);
        }
        public static bool operator==(FitInformation left,FitInformation right) {
            return Equals(left,right);
        }
        #endregion
    }
}
