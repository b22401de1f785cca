/*
 * Property-grid converter that shows a brand list as a short text summary instead of its contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Views.Converters
{
    public class BrandListTypeConverter : TypeConverter
    {
        /// <summary>
        /// String is the only target type this converter reports it can produce.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return typeof(string) == destinationType;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (typeof(string) == destinationType)
            {
                var brands = value as IList<Brand>;

                // A value that is not an IList<Brand> becomes null after the as cast and reads as
                // no selection, the same as an empty list.
                if (brands == null || brands.Count == 0)
                {
                    return "No brands selected.";
                }

                // Only the count is shown, so three brands give "3 brands".
                return string.Format("{0} brands", brands.Count);
            }

            // Reached only when the target type is not string.
            return "(none)";
        }
    }
}
