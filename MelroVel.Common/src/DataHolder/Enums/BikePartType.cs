/*
 * Kinds of bike part, plus an All value after the three parts.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum BikePartType
    {
        Frame,
        Stem,
        SeatPost,
        All
    }
}
