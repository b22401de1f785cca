namespace MelroVel.Common.DataHolder.Enums
{
    /// <summary>
    /// Determine how the saddle is mounted under the seatpost.
    /// </summary>
    public enum MountType
    {
        /// <summary>
        /// If the clamp is on the top of the seatpost and under saddle.
        /// </summary>
        TopMount,

        /// <summary>
        /// If the clamp is on the back of the seatpost and under saddle.
        /// </summary>
        BottomMount
    }
}
