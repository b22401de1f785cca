namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Specifies that the value type must be a string and not null or empty.
    /// </summary>
    public class NotNullOrEmptyValidatorAttribute : PropertyValidatorAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotNullOrEmptyValidatorAttribute"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public NotNullOrEmptyValidatorAttribute(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="value">The value.</param>
        public override string ValidateProperty<T>(T value)
        {
            string stringValue = value as string;
            // Fails for non-strings, null, empty, and text made only of whitespace.
            if (stringValue == null || string.IsNullOrEmpty(stringValue.Trim()))
            {
                return this.ErrorMessage;
            }

            return null;
        }
    }
}
