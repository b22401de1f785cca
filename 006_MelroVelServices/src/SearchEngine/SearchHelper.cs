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
            // Unlisted fit types, Road included, map to RoadBike.
            switch (fitType)
            {
                case FitType.Mountain:
                    return FrameType.MountainBike;
                case FitType.Triathlon:
                    return FrameType.TriathlonBike;
                case FitType.CycloCross:
                    return FrameType.CycloCross;
                case FitType.Recreation:
                    return FrameType.Recreation;
                default:
                    return FrameType.RoadBike;
            }
        }
    }
}
