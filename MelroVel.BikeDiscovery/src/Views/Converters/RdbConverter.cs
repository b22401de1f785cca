namespace MelroVel.BikeDiscovery.Views.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Services.Helpers;

    /// <summary> The rdb converter. </summary>
    public class RdbConverter : IValueConverter
    {
        /// <summary> The convert. </summary>
        /// <param name="value"> The value. </param>
        /// <param name="targetType"> The target type. </param>
        /// <param name="parameter"> The parameter. </param>
        /// <param name="culture"> The culture. </param>
        /// <returns> The <see cref="object" />. </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only FitType values are mapped. Anything else, null included, is returned unchanged.
            if (value is FitType)
            {
                var fitType = (FitType)value;
                switch (fitType)
                {
                    case FitType.Recreation:
                        // These branches return a path from GetPath, not a loaded image, so the
                        // binding target must accept a path.
                        return ImageHelper.GetPath("ReportRecreationRdb.png");

                    case FitType.MountainBike:
                        return ImageHelper.GetPath("ReportMountainRdb.png");

                    case FitType.TriathlonOrTimeTrial:
                        return ImageHelper.GetPath("ReportTriathlonRdb.png");

                    // Every other fit type, Road included, gets the road image, and a newly added
                    // FitType would get it as well.
                    default:
                        return ImageHelper.GetPath("ReportRoadRdb.png");
                }
            }

            return value;
        }

        /// <summary> The convert back. </summary>
        /// <param name="value"> The value. </param>
        /// <param name="targetType"> The target type. </param>
        /// <param name="parameter"> The parameter. </param>
        /// <param name="culture"> The culture. </param>
        /// <returns> The <see cref="object" />. </returns>
        /// <exception cref="NotSupportedException">
        /// </exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This converter is one-way only.
            throw new NotSupportedException();
        }
    }
}
