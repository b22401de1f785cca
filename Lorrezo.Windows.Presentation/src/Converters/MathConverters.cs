using System;
using System.Globalization;
using System.Windows.Data;

namespace Lorrezo.Windows.Presentation.Converters
{
    /// <summary>
    /// Converts a value of numeric type by subtracting the given amount.
    /// </summary>
    public class SubtractConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The number to subtract.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both operands must pass IsNumber. Otherwise value is returned unchanged. Any numeric
            // type is converted to double.
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // Example: value 10 and parameter 3 give 7.
                double val = System.Convert.ToDouble(value) - System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    // Invariant culture always writes "7.5", whatever the UI culture is.
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    // The cast truncates toward zero: 7.9 becomes 7 and -7.9 becomes -7.
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            // Target types not listed, and inputs that are not numbers, pass through unchanged.
            return value;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The number to add.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // The inverse of Convert: 7 + 3 gives back 10.
                double val = System.Convert.ToDouble(value) + System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            return value;
        }
    }

    /// <summary>
    /// Converts a value of numeric type by adding the given amount.
    /// </summary>
    public class AddConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The number to add.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // Example: value 10 and parameter 3 give 13.
                double val = System.Convert.ToDouble(value) + System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            return value;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The number to subtract.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // The inverse of Convert: 13 - 3 gives back 10.
                double val = System.Convert.ToDouble(value) - System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            return value;
        }
    }

    /// <summary>
    /// Converts a value of numeric type by multiplying the given amount.
    /// </summary>
    public class MultiplyConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The value to multiply by.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // Example: value 4 and parameter 2.5 give 10.
                double val = System.Convert.ToDouble(value) * System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            return value;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The value to divide by.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && parameter != null && value.IsNumber() && parameter.IsNumber())
            {
                // The inverse of Convert: 10 / 2.5 gives back 4. A parameter of 0 gives Infinity
                // or NaN as a double.
                double val = System.Convert.ToDouble(value) / System.Convert.ToDouble(parameter);
                if (targetType == typeof(decimal))
                {
                    return (decimal)val;
                }
                else if (targetType == typeof(string))
                {
                    return val.ToString(CultureInfo.InvariantCulture);
                }
                else if (targetType == typeof(int))
                {
                    return (int)val;
                }
                else if (targetType == typeof(double))
                {
                    return val;
                }
                else if (targetType == typeof(long))
                {
                    return (long)val;
                }
            }

            return value;
        }

        #endregion
    }
}
