namespace MelroVel.Services.Helpers
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Media.Imaging;

    using Common.DataHolder;
    using Common.DataHolder.Enums;

    /// <summary>
    /// Image helper class
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Assembly name associated to images
        /// </summary>
        private static string assemblyName;

        /// <summary>
        /// Resources manager
        /// </summary>
        private static IResourceManager resourceManager;

        /// <summary>
        /// Gets resource manager instance
        /// </summary>
        private static IResourceManager ResourceManager
        {
            get
            {
                // Every member that goes through this property fails until Initialize has run, so
                // Initialize must be called once at startup before any resource image is
                // requested.
                if (resourceManager == null)
                {
                    throw new InvalidOperationException("ImageHelper not initialized.");
                }

                return resourceManager;
            }
        }

        /// <summary>
        /// Initialize image helper
        /// <param name="rm">Resource manager</param>
        /// <param name="assembly">Assembly to use to get resources</param>
        /// </summary>
        public static void Initialize(IResourceManager rm, System.Reflection.Assembly assembly)
        {
            // Both fields are overwritten on each call; a second Initialize replaces the resource
            // manager and assembly used by every later lookup.
            resourceManager = rm;
            // Only the simple assembly name is kept, because the pack URI addresses a referenced
            // assembly by name and not by its full identity.
            assemblyName = assembly.GetName().Name;
        }

        /// <summary>
        /// Get image path
        /// </summary>
        /// <param name="imageName">Image name</param>
        /// <returns>Image path</returns>
        public static string GetPath(string imageName)
        {
            return string.Format("pack://application:,,,/{1};component/Resources/{0}", imageName, assemblyName);
        }

        /// <summary>
        /// Get image path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPath(FitType fitType)
        {
            // Any fit type that is not listed, Road included, falls back to the road image. A new
            // FitType value silently gets road images unless a case is added here and in each
            // sibling method.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("RecreationSilhouette.png");
                case FitType.MountainBike:
                    return GetPath("MountainSilhouette.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("TriathlonSilhouette.png");
                case FitType.CycloCross:
                    return GetPath("CycloCrossSilhouette.png");
                default:
                    return GetPath("RoadSilhouette.png");
            }
        }

        /// <summary>
        /// Gets thumbnail image path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathThumbnail(FitType fitType)
        {
            // The fallback rule is the same as in GetPath(FitType): unlisted fit types resolve to
            // the road thumbnail.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("RecreationSilhouetteThumbnail.png");
                case FitType.MountainBike:
                    return GetPath("MountainSilhouetteThumbnail.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("TriathlonSilhouetteThumbnail.png");
                case FitType.CycloCross:
                    return GetPath("CycloCrossSilhouetteThumbnail.png");
                default:
                    return GetPath("RoadSilhouetteThumbnail.png");
            }
        }

        /// <summary>
        /// Gets optimization report position path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathOptimizationReportPosition(FitType fitType)
        {
            // Unlisted fit types resolve to the road position image.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("RecreationPosition.png");
                case FitType.MountainBike:
                    return GetPath("MountainPosition.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("TriathlonPosition.png");
                case FitType.CycloCross:
                    return GetPath("CycloCrossPosition.png");
                default:
                    return GetPath("RoadPosition.png");
            }
        }

        /// <summary>
        /// Gets bike finder sha path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathBikeFinderSha(FitType fitType)
        {
            // The name pattern is BikeFinder{Fit}Sha.png, and the road variant is the fallback.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("BikeFinderRecreationSha.png");
                case FitType.MountainBike:
                    return GetPath("BikeFinderMountainSha.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("BikeFinderTriathlonSha.png");
                case FitType.CycloCross:
                    return GetPath("BikeFinderCycloCrossSha.png");
                default:
                    return GetPath("BikeFinderRoadSha.png");
            }
        }

        /// <summary>
        /// Gets bike finder sbx path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathBikeFinderSbx(FitType fitType)
        {
            // The name pattern is BikeFinder{Fit}Sbx.png, and the road variant is the fallback.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("BikeFinderRecreationSbx.png");
                case FitType.MountainBike:
                    return GetPath("BikeFinderMountainSbx.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("BikeFinderTriathlonSbx.png");
                case FitType.CycloCross:
                    return GetPath("BikeFinderCycloCrossSbx.png");
                default:
                    return GetPath("BikeFinderRoadSbx.png");
            }
        }

        /// <summary>
        /// Gets bike finder rdb path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathBikeFinderRdb(FitType fitType)
        {
            // The name pattern is BikeFinder{Fit}Rdb.png, and the road variant is the fallback.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("BikeFinderRecreationRdb.png");
                case FitType.MountainBike:
                    return GetPath("BikeFinderMountainRdb.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("BikeFinderTriathlonRdb.png");
                case FitType.CycloCross:
                    return GetPath("BikeFinderCycloCrossRdb.png");
                default:
                    return GetPath("BikeFinderRoadRdb.png");
            }
        }

        /// <summary>
        /// Gets bike finder cpl path
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image path</returns>
        public static string GetPathBikeFinderCpl(FitType fitType)
        {
            // The name pattern is BikeFinder{Fit}Cpl.png, and the road variant is the fallback.
            switch (fitType)
            {
                case FitType.Recreation:
                    return GetPath("BikeFinderRecreationCpl.png");
                case FitType.MountainBike:
                    return GetPath("BikeFinderMountainCpl.png");
                case FitType.TriathlonOrTimeTrial:
                    return GetPath("BikeFinderTriathlonCpl.png");
                case FitType.CycloCross:
                    return GetPath("BikeFinderCycloCrossCpl.png");
                default:
                    return GetPath("BikeFinderRoadCpl.png");
            }
        }

        /// <summary>
        /// Get image Uri
        /// </summary>
        /// <param name="imageName">Image name</param>
        /// <returns>Image Uri</returns>
        public static Uri GetUri(string imageName)
        {
            return new Uri(GetPath(imageName));
        }

        /// <summary>
        /// Get image from resources
        /// </summary>
        /// <param name="imageName">Image name</param>
        /// <returns>Image</returns>
        public static BitmapImage GetImage(string imageName)
        {
            // The bitmap is built from a pack URI, so WPF must have the pack scheme registered;
            // outside a WPF application the Uri constructor can reject the scheme.
            return new BitmapImage(GetUri(imageName));
        }

        /// <summary>
        /// Gets image of GFU control
        /// </summary>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image</returns>
        public static Image GetImageOfGfuControl(FitType fitType)
        {
            // Only triathlon has its own image here; mountain, cyclo-cross and recreation share
            // the road image.
            return fitType == FitType.TriathlonOrTimeTrial
                       ? ResourceManager.GetImage("TriathlonBike_Gfu")
                       : ResourceManager.GetImage("RoadBike_Gfu");
        }

        /// <summary>
        /// Gets image
        /// </summary>
        /// <param name="imagePath">Image path</param>
        /// <param name="fitType">Fit type</param>
        /// <returns>Image</returns>
        public static Image GetImage(string imagePath, FitType fitType)
        {
            // A missing file is not an error: the method falls back to a built-in silhouette
            // instead.
            if (File.Exists(imagePath))
            {
                using (var stream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                {
                    // GDI+ requires the stream to stay open for the lifetime of an Image loaded
                    // from it, so the image is read from a copy in memory that it keeps, and the
                    // file itself is closed here.
                    var memoryStream = new MemoryStream();
                    stream.CopyTo(memoryStream);
                    return Image.FromStream(memoryStream);
                }
            }

            // These are resource manager keys, not pack file names like those in GetPath. Only
            // triathlon differs; every other fit type gets the road silhouette.
            return fitType == FitType.TriathlonOrTimeTrial
                       ? ResourceManager.GetImage("TriathlonSilhouette")
                       : ResourceManager.GetImage("RoadSilhouette");
        }

        /// <summary>
        /// Gets image stream
        /// </summary>
        /// <param name="imagePath">Image path</param>
        /// <returns>Image stream</returns>
        public static Stream GetStream(string imagePath)
        {
            if (File.Exists(imagePath))
            {
                // The caller owns the returned stream and must dispose it. The file is opened
                // read-only with the default share mode, so writers are blocked until it is
                // closed.
                return new FileStream(imagePath, FileMode.Open, FileAccess.Read);
            }

            // A null result means the file is absent; callers must check for it.
            return null;
        }

        /// <summary>
        /// Gets image stream
        /// </summary>
        /// <param name="imagePath">Image path</param>
        /// <param name="fitType">Fit type used when imagePath is not found</param>
        /// <returns>Image stream</returns>
        public static Stream GetStream(string imagePath, FitType fitType)
        {
            if (File.Exists(imagePath))
            {
                return new FileStream(imagePath, FileMode.Open, FileAccess.Read);
            }

            // The road silhouette is loaded first and then replaced for triathlon, so every
            // non-triathlon fit type ends up with the road image.
            var image = ResourceManager.GetImage("RoadSilhouette");
            if (fitType == FitType.TriathlonOrTimeTrial)
            {
                image = ResourceManager.GetImage("TriathlonSilhouette");
            }

            var memoryStream = new MemoryStream();
            // The resource image is re-encoded as JPEG, so any transparency in it is lost.
            image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The stream is rewound so readers start at the first byte rather than at the end left
            // by Save.
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }

        /// <summary>
        /// Gets image stream from resources
        /// </summary>
        /// <param name="imageName">Image name</param>
        /// <returns>Resources image stream</returns>
        public static Stream GetResourcesStream(string imageName)
        {
            var info = ResourceManager.GetResourceStream(GetUri(imageName));
            // A null result is returned when the resource manager finds nothing for the URI.
            return info != null ? info.Stream : null;
        }

        /// <summary>
        /// Gets custom image name
        /// </summary>
        /// <param name="part">Bike part</param>
        /// <returns>Custom image name</returns>
        public static string GetCustomImageName(object part)
        {
            // A saddle that is not custom returns the empty string; it does not fall through to a
            // non-empty name.
            var saddle = part as Saddle;
            if (saddle != null)
            {
                if (saddle.IsCustom)
                {
                    return "Saddle_Silhouette_Image.png";
                }
            }

            var handlebar = part as Handlebar;
            if (handlebar != null)
            {
                switch (handlebar.Type)
                {
                    case HandlebarType.MountainOrRecreation:
                        return "MountainBar_Silhouette_Image.png";
                    case HandlebarType.TriathlonOrTimeTrial:
                        return "AeroBar_Silhouette_Image.png";
                }

                // Every handlebar type other than Mountain and Aero, including any value added
                // later, maps to the course bar image.
                return "CourseBar_Silhouette_Image.png";
            }

            // The empty string is returned for any other part type and for null.
            return string.Empty;
        }
    }
}
