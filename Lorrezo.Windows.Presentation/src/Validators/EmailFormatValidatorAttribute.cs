using System.Text.RegularExpressions;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Specifies that the value must be a string in the e-mail format xxx@xxx.xxx.
    /// </summary>
    public class EmailFormatValidatorAttribute : PropertyValidatorAttribute
    {
        private static readonly Regex EmailFormat = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailFormatValidatorAttribute"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public EmailFormatValidatorAttribute(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="value">The value.</param>
        public override string ValidateProperty<T>(T value)
        {
            string stringValue = value as string;
            // Fails for non-strings and null, as well as for text not shaped as xxx@xxx.xxx.
            if (stringValue == null || !EmailFormat.IsMatch(stringValue))
            {
                return this.ErrorMessage;
            }

            return null;
        }
    }
}
