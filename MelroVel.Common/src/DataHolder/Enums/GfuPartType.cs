namespace MelroVel.Common.DataHolder.Enums
{
    /// <summary>
    /// Specify the type of a bike part.
    /// </summary>
    public enum GfuPartType
    {
        /// <summary>
        /// Indicate that the part is a saddle.
        /// </summary>
        Saddle,

        /// <summary>
        /// Indicate that the part is a handlebars.
        /// </summary>
        Handlebars,

        /// <summary>
        /// Indicate that the part is a TITL Simulator.
        /// </summary>
        TitlSimulator,
    }
}
