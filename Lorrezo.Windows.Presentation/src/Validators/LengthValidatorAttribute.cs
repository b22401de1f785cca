using System;
using System.Collections;
using System.Linq;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Specifies that the length of enumerable object or a string is between a minimum and maximum value.
    /// </summary>
    public class LengthValidatorAttribute : PropertyValidatorAttribute
    {
        private readonly int minimum;
        private readonly int maximum;

        /// <summary>
        /// Initializes a new instance of the <see cref="LengthValidatorAttribute"/> class.
        /// </summary>
        /// <param name="minimum">The minimum accepted length.</param>
        /// <param name="maximum">The maximum accepted length.</param>
        /// <param name="errorMessage">The error message.</param>
        public LengthValidatorAttribute(int minimum, int maximum, string errorMessage)
            : base(errorMessage)
        {
            this.minimum = minimum;
            this.maximum = maximum;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// The property must be an object collection or a string.
        /// </remarks>
        /// <exception cref="ArgumentException" />
        public override string ValidateProperty<T>(T value)
        {
            // Null fails, as does the default value of a value type.
            if (object.Equals(value, default(T)))
            {
                return this.ErrorMessage;
            }

            int length = -1;

            IEnumerable enumerable = value as IEnumerable;
            if (enumerable != null)
            {
                // Counts by enumerating the whole sequence.
                length = enumerable.Cast<object>().Count();
            }

            // A string is also IEnumerable. Its Length replaces the count taken above.
            string stringValue = value as string;
            if (stringValue != null)
            {
                length = stringValue.Length;
            }

            // A value that is neither a string nor enumerable cannot be measured.
            if (length == -1)
            {
                throw new ArgumentException("The property must be a string or a collection or a list or an array.");
            }

            // Both bounds are inclusive. Example: with 2 to 5, "ab" passes and "abcdef" fails.
            if (length < this.minimum || length > this.maximum)
            {
                return this.ErrorMessage;
            }

            return null;
        }
    }
}
