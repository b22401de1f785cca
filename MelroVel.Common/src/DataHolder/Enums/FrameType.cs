namespace MelroVel.Common.DataHolder.Enums
{
    /// <summary>
    /// Determine the available types of bike.
    /// </summary>
    public enum FrameType
    {
        /// <summary>
        /// Numbering starts at 1, so Road is 1 through Cyclocross at 5, and 0 is not a defined
        /// value.
        /// </summary>
        Road = 1,
        TriathlonOrTimeTrial,
        Mountain,
        Recreation,
        Cyclocross,
    }
}
