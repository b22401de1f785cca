namespace MelroVel.Common.DataHolder.Enums
{
    /// <summary>
    /// Specify who has determine the user fit mode.
    /// </summary>
    public enum FitMode
    {
        /// <summary>
        /// The user has chosen a bike for his fit.
        /// </summary>
        BikeFinder,

        /// <summary>
        /// The user choose to use the optimization algorithm.
        /// </summary>
        Optimization,

        /// <summary>
        /// The user give his "Strikeplate" and his "Saddle" coordinates.
        /// </summary>
        CustomCoordinates,

        /// <summary>
        /// The user have a fit and the pieces necessary to rebuild them.
        /// </summary>
        FitCoordinates
    }
}
