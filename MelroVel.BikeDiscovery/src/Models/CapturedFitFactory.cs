/*
 * Builds the initial captured fit, named "Starting Position", already finalized and selected, from
 * a fit configuration and a bike position. It then chooses a silhouette image and a handlebar
 * according to the fit type. The handlebar is written onto the passed-in fit configuration, which
 * the new fit also references, so the caller's object is changed as well.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.BikeDiscovery.Models
{
    public static class CapturedFitFactory
    {
        public static CapturedFit Create(FitConfiguration fitConfiguration, GfuPosition bikePosition, FitType fitType, AeroPad aeroPad)
        {
            var capturedFit = new CapturedFit
            {
                IsFinalized = true,
                Name = "Starting Position",
                FitConfiguration = fitConfiguration,
                Positions = bikePosition,
                IsSelected = true
            };

            // A fit type outside these five cases leaves ImagePath unset and keeps whatever
            // handlebar the configuration already had.
            switch (fitType)
            {
                // Road and cyclocross share the same course bar setup and differ only in
                // silhouette; mountain and recreation likewise share a mountain bar.
                case FitType.Road:
                    capturedFit.ImagePath = "RoadSilhouette.png";
                    fitConfiguration.Handlebar = new CourseBar { Type = HandlebarType.RoadOrCyclocross, ImagePath = "CourseBar_Silhouette_Image.png" };
                    break;
                case FitType.CycloCross:
                    capturedFit.ImagePath = "CycloCrossSilhouette.png";
                    fitConfiguration.Handlebar = new CourseBar { Type = HandlebarType.RoadOrCyclocross, ImagePath = "CourseBar_Silhouette_Image.png" };
                    break;
                case FitType.MountainBike:
                    capturedFit.ImagePath = "MountainSilhouette.png";
                    fitConfiguration.Handlebar = new MountainBar { Type = HandlebarType.MountainOrRecreation, ImagePath = "MountainBar_Silhouette_Image.png" };
                    break;
                case FitType.Recreation:
                    capturedFit.ImagePath = "RecreationSilhouette.png";
                    fitConfiguration.Handlebar = new MountainBar { Type = HandlebarType.MountainOrRecreation, ImagePath = "MountainBar_Silhouette_Image.png" };
                    break;
                // aeroPad is read only in this branch; for the other four types the argument is
                // ignored.
                case FitType.TriathlonOrTimeTrial:
                    capturedFit.ImagePath = "TriathlonSilhouette.png";
                    fitConfiguration.Handlebar = aeroPad;
                    break;
            }

            return capturedFit;
        }
    }
}
