/*
 * Holds an integer point with value equality and a matching hash, so points can be compared,
 * cloned, hashed and serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Lorrezo.Geometry
{
    /// <summary>
    /// A point of the plane in whole units (millimetres for the bike parts).
    /// </summary>
    [Serializable]
    [DataContract]
    public class Coordinate : ICloneable
    {
        public Coordinate()
        {
        }

        public Coordinate(int x, int y)
        {
            X = x;
            Y = y;
        }

        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }

        public object Clone()
        {
            return new Coordinate(X, Y);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Coordinate;
            // A null or a non-Coordinate object is never equal to this point.
            return other != null && other.X == X && other.Y == Y;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplication wrap instead of throwing. For example, (1, 2)
                // gives 397 ^ 2 = 399. Because X and Y are settable, a Coordinate must not change
                // while it is a key in a hash-based collection.
                return (X * 397) ^ Y;
            }
        }

        public override string ToString()
        {
            return string.Format("({0}, {1})", X, Y);
        }
    }
}
