namespace MelroVel.BikeDiscovery.Views.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Services.Helpers;

    /// <summary> The frame image converter. </summary>
    public class FrameImageConverter : IMultiValueConverter
    {
        /// <summary> The convert. </summary>
        /// <param name="values"> The values. </param>
        /// <param name="targetType"> The target type. </param>
        /// <param name="parameter"> The parameter. </param>
        /// <param name="culture"> The culture. </param>
        /// <returns> The <see cref="object" />. </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the second bound value is read; the first is ignored. Fewer than two values
            // makes this index throw. A non-FrameType value returns UnsetValue, so the binding
            // uses its fallback.
            if (values[1] is FrameType)
            {
                var frameType = (FrameType)values[1];
                switch (frameType)
                {
                    case FrameType.Recreation:
                        // These branches return an image from GetImage, not a path as the Cpl and
                        // Rdb converters do.
                        return ImageHelper.GetImage("RecreationSilhouette.png");

                    case FrameType.Mountain:
                        return ImageHelper.GetImage("MountainSilhouette.png");

                    case FrameType.Cyclocross:
                        return ImageHelper.GetImage("CycloCrossSilhouette.png");

                    case FrameType.TriathlonOrTimeTrial:
                        return ImageHelper.GetImage("TriathlonSilhouette.png");

                    // Every other frame type, Road included, gets the road silhouette, and a newly
                    // added FrameType would get it as well.
                    default:
                        return ImageHelper.GetImage("RoadSilhouette.png");
                }
            }

            return DependencyProperty.UnsetValue;
        }

        /// <summary> The convert back. </summary>
        /// <param name="value"> The value. </param>
        /// <param name="targetTypes"> The target types. </param>
        /// <param name="parameter"> The parameter. </param>
        /// <param name="culture"> The culture. </param>
        /// <returns> The <see cref="object" />. </returns>
        /// <exception cref="NotSupportedException">
        /// </exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // This converter is one-way only.
            throw new NotSupportedException();
        }
    }
}
