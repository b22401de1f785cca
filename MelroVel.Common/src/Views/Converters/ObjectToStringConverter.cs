/*
 * One-way binding converter that shows an object as its ToString text.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MelroVel.Common.Views.Converters
{
    /// <summary>
    /// Convert an object to their toString() presenation.
    /// </summary>
    public class ObjectToStringConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-null values get one leading space, so 5 shows as " 5"; null passes through
            // unchanged.
            return value != null ? " " + value.ToString() : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
