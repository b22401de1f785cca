using System;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Defines the base class for validation properties with <see cref="PropertyValidatorAttribute.ValidateProperty{T}" /> method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public abstract class PropertyValidatorAttribute : Attribute
    {
        /// <summary>
        /// Gets the error message description of the validator when the validation fails.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <typeparam name="T">The type of the value to validate.</typeparam>
        /// <param name="value">The value to validate.</param>
        /// <returns>The error message, or null if the value is valid.</returns>
        public abstract string ValidateProperty<T>(T value);

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyValidatorAttribute"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message description of the validator.</param>
        protected PropertyValidatorAttribute(string errorMessage)
        {
            // Subclasses return this message to report a failure. Null means the value is valid.
            // Several validators may sit on one property.
            this.ErrorMessage = errorMessage;
        }
    }
}
