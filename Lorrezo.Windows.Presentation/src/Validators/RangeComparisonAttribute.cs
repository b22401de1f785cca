using System;
using System.Collections.Generic;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Performs comparison on the given value.
    /// </summary>
    public class RangeComparisonAttribute : PropertyValidatorAttribute
    {
        private readonly object min;
        private readonly object max;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeComparisonAttribute"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="min">The minimum value to consider.</param>
        /// <param name="max">The maximum value to consider.
        /// </param>
        public RangeComparisonAttribute(string errorMessage, object min, object max)
            : base(errorMessage)
        {
            this.min = min;
            this.max = max;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        public override string ValidateProperty<T>(T value)
        {
            // These casts unbox and happen outside the try. A min or max of a different type
            // throws InvalidCastException here.
            T minTyped = (T)min;
            T maxTyped = (T)max;
            try
            {
                // Both bounds are inclusive.
                if (Comparer<T>.Default.Compare(value, minTyped) < 0 || Comparer<T>.Default.Compare(value, maxTyped) > 0)
                {
                    return this.ErrorMessage;
                }
            }
            catch (InvalidCastException ex)
            {
                throw new ArgumentException("The min or max parameter is not the same type as the value.", ex);
            }

            return null;
        }
    }
}
