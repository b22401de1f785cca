/*
 * Pairs a name with a server id, starting at -1 and an empty name, and defines value equality and
 * hashing over both.
 */
using System;
using System.ComponentModel;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class NamedItem
    {
        [ReadOnly(true)]
        public long ServerId { get; set; }
        public string Name { get; set; }

        public static bool operator ==(NamedItem left, NamedItem right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(NamedItem left, NamedItem right)
        {
            return !Equals(left, right);
        }

        public NamedItem()
        {
            ServerId = -1;
            Name = string.Empty;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Name, ServerId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a derived type never equals a plain
            // NamedItem.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NamedItem)obj);
        }

        /// <summary>
        /// A ServerId of -1 hashes to 0, because a long's hash XORs its low and high 32 bits. The
        /// default item's hash is therefore just the hash of its name.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (ServerId.GetHashCode() * 397) ^ (Name != null ? Name.GetHashCode() : 0);
            }
        }

        protected bool Equals(NamedItem other)
        {
            return ServerId == other.ServerId && string.Equals(Name, other.Name);
        }
    }
}
