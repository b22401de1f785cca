/*
 * Checks how ImageHelper finds images: from a file on disk when one exists, from a pack URI of a
 * built-in resource for each fit type, and by custom silhouette file names chosen from the saddle
 * or handlebar type.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Helpers;
using Xunit;

namespace MelroVel.Tests.Services
{
    public class ImageHelperTests
    {
        [Fact]
        public void ImagesComeFromTheFileWhenItExists()
        {
            ImageHelper.Initialize(null, typeof(ImageHelper).Assembly);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            new Bitmap(5, 4).Save(file, ImageFormat.Png);
            try
            {
                // The file exists, so its contents are returned instead of the road image, and the
                // stream decodes to the 5×4 bitmap saved above.
                using (Stream stream = ImageHelper.GetStream(file, FitType.Road))
                {
                    Assert.Equal(new Size(5, 4), Image.FromStream(stream).Size);
                }
            }
            finally
            {
                File.Delete(file);
            }

            // Once the file is gone and no fit type is given, no stream is returned.
            Assert.Null(ImageHelper.GetStream(file));
            // The mountain-bike fit type maps to the MountainSilhouette image inside the
            // MelroVel.Services assembly.
            Assert.Equal("pack://application:,,,/MelroVel.Services;component/Resources/MountainSilhouette.png", ImageHelper.GetPath(FitType.MountainBike));
        }

        [Fact]
        public void CustomImageNameFollowsTheSaddleAndTheHandlebarType()
        {
            Assert.Equal("Saddle_Silhouette_Image.png", ImageHelper.GetCustomImageName(new Saddle { IsCustom = true }));
            // A saddle that is not custom gets an empty image name.
            Assert.Equal("", ImageHelper.GetCustomImageName(new Saddle()));
            Assert.Equal("MountainBar_Silhouette_Image.png", ImageHelper.GetCustomImageName(new MountainBar { Type = HandlebarType.MountainOrRecreation }));
            Assert.Equal("AeroBar_Silhouette_Image.png", ImageHelper.GetCustomImageName(new AeroBar { Type = HandlebarType.TriathlonOrTimeTrial }));
            Assert.Equal("CourseBar_Silhouette_Image.png", ImageHelper.GetCustomImageName(new CourseBar { Type = HandlebarType.RoadOrCyclocross }));
        }
    }
}
