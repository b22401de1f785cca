/*
 * Holds a client's personal and contact details for data-contract and binary serialization and for
 * read-only display. The constructor sets every string used by equality to an empty string and
 * gives defaults for birth date, the male flag and newsletter subscription, so a fresh instance
 * compares and hashes without nulls. Equality, hashing and Clone are written field by field. The
 * typed Equals and the hash both use the same fourteen fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    [DataContract]
    public class ClientInformation : ICloneable
    {
        public ClientInformation()
        {            
            LastName = string.Empty;
            FirstName = string.Empty;

            // The default birth date is today's UTC date minus eighteen years, cut to midnight and
            // marked as UTC. When today is a leap day and the target year has none, AddYears lands
            // on the last day of that February.
            DateTime now = DateTime.UtcNow;
            DateTime eighteenYearsAgo = now.AddYears(-18);
            BirthDate = new DateTime(eighteenYearsAgo.Year, eighteenYearsAgo.Month, eighteenYearsAgo.Day, 0, 0, 0, DateTimeKind.Utc);

            IsMale = true;
            Email = string.Empty;
            PhoneNumber = string.Empty;
            Address = string.Empty;
            City = string.Empty;
            ZipCode = string.Empty;
            State = string.Empty;
            Country = string.Empty;
            CurrentBike = string.Empty;
            Notes = string.Empty;
            IsSubscribedToNewsLetter = true;
        }

        [DataMember]
        [ReadOnly(true)]
        public string LastName { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string FirstName { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public DateTime BirthDate { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public bool IsMale { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Email { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string PhoneNumber { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Address { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string City { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string ZipCode { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string State { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Country { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string CurrentBike { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Note { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public string Notes { get; set; }
        [DataMember]
        [ReadOnly(true)]
        public bool IsSubscribedToNewsLetter { get; set; }

        /// <summary>
        /// Strings are compared with static object.Equals, which for two strings is ordinal and
        /// case-sensitive and treats two nulls as equal. BirthDate is compared by ticks only, so
        /// its Kind makes no difference.
        /// </summary>
        public bool Equals(ClientInformation other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.LastName, LastName) && Equals(other.FirstName, FirstName) && other.BirthDate.Equals(BirthDate) && Equals(other.Email, Email) && other.IsMale.Equals(IsMale) && Equals(other.PhoneNumber, PhoneNumber) && Equals(other.City, City) && Equals(other.Address, Address) && Equals(other.ZipCode, ZipCode) && Equals(other.State, State) && Equals(other.Country, Country) && Equals(other.CurrentBike, CurrentBike) && Equals(other.Notes, Notes) && other.IsSubscribedToNewsLetter.Equals(IsSubscribedToNewsLetter);
        }

        /// <summary>
        /// Requires the runtime type to be exactly ClientInformation, so an instance of any derived
        /// type never compares equal through this path.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (ClientInformation)) return false;
            return Equals((ClientInformation) obj);
        }

        /// <summary>
        /// Mixes the same fields in the same order as the typed Equals, multiplying by 397 before
        /// each XOR; unchecked lets the product wrap on overflow. A null string adds 0 to the mix.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = LastName != null ? LastName.GetHashCode() : 0;
                result = (result*397) ^ (FirstName != null ? FirstName.GetHashCode() : 0);
                result = (result*397) ^ BirthDate.GetHashCode();
                result = (result*397) ^ (Email != null ? Email.GetHashCode() : 0);
                result = (result*397) ^ IsMale.GetHashCode();
                result = (result*397) ^ (PhoneNumber != null ? PhoneNumber.GetHashCode() : 0);
                result = (result*397) ^ (City != null ? City.GetHashCode() : 0);
                result = (result*397) ^ (Address != null ? Address.GetHashCode() : 0);
                result = (result*397) ^ (ZipCode != null ? ZipCode.GetHashCode() : 0);
                result = (result*397) ^ (State != null ? State.GetHashCode() : 0);
                result = (result*397) ^ (Country != null ? Country.GetHashCode() : 0);
                result = (result*397) ^ (CurrentBike != null ? CurrentBike.GetHashCode() : 0);
                result = (result*397) ^ (Notes != null ? Notes.GetHashCode() : 0);
                result = (result*397) ^ IsSubscribedToNewsLetter.GetHashCode();
            
                return result;
            }
        }

        /// <summary>
        /// Strings are immutable and DateTime is a value type, so copying references and values
        /// here gives an independent copy of each field it assigns.
        /// </summary>
        public object Clone()
        {
            return new ClientInformation
                       {
                           Address = this.Address,
                           BirthDate = this.BirthDate,
                           City = this.City,
                           Country = this.Country,
                           CurrentBike = this.CurrentBike,
                           Email = this.Email,
                           FirstName = this.FirstName,
                           IsMale = this.IsMale,
                           IsSubscribedToNewsLetter = this.IsSubscribedToNewsLetter,
                           LastName = this.LastName,
                           Notes = this.Notes,
                           PhoneNumber = this.PhoneNumber,
                           State = this.State,
                           ZipCode = this.ZipCode,                           
                       };
        }

        /// <summary>
        /// Static object.Equals handles a null on either side before it calls the overridden
        /// Equals(object).
        /// </summary>
        public static bool operator ==(ClientInformation left, ClientInformation right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ClientInformation left, ClientInformation right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shows the last name, then the first name, separated by one space.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", LastName, FirstName);
        }
    }
}
