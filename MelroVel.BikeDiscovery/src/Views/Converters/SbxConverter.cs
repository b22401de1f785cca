/*
 * Value converter that turns a FitType into the path of the Sbx report image for that type, for
 * one-way bindings.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using MelroVel.Services.Helpers;

namespace MelroVel.BikeDiscovery.Views.Converters
{
    public class SbxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Common.DataHolder.Enums.FitType)
            {
                var fitType = (Common.DataHolder.Enums.FitType)value;
                switch (fitType)
                {
                    case Common.DataHolder.Enums.FitType.Recreation:
                        return ImageHelper.GetPath("ReportRecreationSbx.png");
                    case Common.DataHolder.Enums.FitType.MountainBike:
                        return ImageHelper.GetPath("ReportMountainSbx.png");
                    case Common.DataHolder.Enums.FitType.TriathlonOrTimeTrial:
                        return ImageHelper.GetPath("ReportTriathlonSbx.png");
                    // Road, cyclocross and any unlisted fit type fall back to the road image.
                    default:
                        return ImageHelper.GetPath("ReportRoadSbx.png");
                }
            }
            // Anything that is not a FitType, including null, is passed through unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Reverse conversion is unsupported, so a two-way binding using this converter would
            // throw here.
            throw new NotImplementedException();
        }
    }
}
