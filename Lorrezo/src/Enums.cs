using System;

namespace Lorrezo
{
    /// <summary>
    /// Enum for navigation key directions
    /// </summary>
    public enum Direction
    {
        Left,
        Right,
        Up,
        Down
    }

    /// <summary>
    /// Layout direction, kept separate from the navigation keys in Direction.
    /// </summary>
    public enum Orientation
    {
        Horizontal,
        Vertical,

        // The motors of a fit unit: the left one moves the part back (horizontally), the right one
        // down (vertically).
        Left = Horizontal,
        Back = Horizontal,
        Right = Vertical,
        Down = Vertical
    }
}
