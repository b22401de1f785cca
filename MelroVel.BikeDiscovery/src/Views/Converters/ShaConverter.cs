/*
 * Maps a bound FitType to the path of its Sha report image. It is internal, so only this assembly
 * can reference it.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using MelroVel.Services.Helpers;

namespace MelroVel.BikeDiscovery.Views.Converters
{
    internal class ShaConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is Common.DataHolder.Enums.FitType)
            {
                var fitType = (Common.DataHolder.Enums.FitType)value;
                switch (fitType)
                {
                    case Common.DataHolder.Enums.FitType.Recreation:
                        return ImageHelper.GetPath("ReportRecreationSha.png");
                    case Common.DataHolder.Enums.FitType.MountainBike:
                        return ImageHelper.GetPath("ReportMountainSha.png");
                    case Common.DataHolder.Enums.FitType.TriathlonOrTimeTrial:
                        return ImageHelper.GetPath("ReportTriathlonSha.png");
                    // Road, cyclocross and any other value not listed above share the road image.
                    default:
                        return ImageHelper.GetPath("ReportRoadSha.png");
                }
            }
            // Non-FitType input, null included, is returned as is rather than converted.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the forward direction is implemented, and calling this throws.
            throw new NotImplementedException();
        }
    }
}
