/*
 * Picks a button caption for a binding: a null value yields Resources.UpperFinish and any non-null
 * value yields Resources.UpperNext. ConvertBack throws NotImplementedException, so only one-way
 * bindings can use it.
 */
using System;
using System.Windows.Data;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.Views.Converters
{
    public class NextButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == null ? Resources.UpperFinish : Resources.UpperNext;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
