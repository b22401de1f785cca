using System;
using System.Globalization;
using System.Windows.Controls;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Validates the range of values.
    /// </summary>
    public class RangeValidator : ValidationRule
    {
        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>The minimum.</value>
        public int Min { get; set; }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>The maximum.</value>
        public int Max { get; set; }

        /// <summary>
        /// Represents the method that performs validation checking on a value.
        /// </summary>
        /// <param name="value">The value from the binding target to check.</param>
        /// <param name="cultureInfo">The culture to use in this rule.</param>
        /// <returns>
        /// A <see cref="T:System.Windows.Controls.ValidationResult"/> object.
        /// </returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Empty or null text counts as 0. It passes only if 0 lies within Min to Max.
            int valueToValidate = 0;
            try
            {
                // A value that is not a string throws here. The catch reports it as invalid.
                string stringValue = (string)value;
                if (!string.IsNullOrEmpty(stringValue))
                    valueToValidate = Int32.Parse(stringValue);
            } 
            catch (Exception e) 
            {
                // The exception message is shown to the user inside the validation result.
                return new ValidationResult(false, String.Format("Illegal characters or {0}", e.Message));
            }

            // Both bounds are inclusive.
            if (valueToValidate < Min || valueToValidate > Max)
            {
                return new ValidationResult(false, string.Format("Please enter a value in the range: {0} - {1}.", Min, Max));
            }

            return new ValidationResult(true, null);
        }
    }
}
