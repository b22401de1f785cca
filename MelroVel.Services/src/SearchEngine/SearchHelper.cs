using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.Services.SearchEngine
{
    /// <summary>
    /// Search helper
    /// </summary>
    public static class SearchHelper
    {
        /// <summary>
        /// Gets frame type by converting specified fit type
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Frame type</returns>
        public static FrameType Convert(FitType fitType)
        {
            // Unlisted fit types, Road included, map to Road.
            switch (fitType)
            {
                case FitType.MountainBike:
                    return FrameType.Mountain;
                case FitType.TriathlonOrTimeTrial:
                    return FrameType.TriathlonOrTimeTrial;
                case FitType.CycloCross:
                    return FrameType.Cyclocross;
                case FitType.Recreation:
                    return FrameType.Recreation;
                default:
                    return FrameType.Road;
            }
        }
    }
}
