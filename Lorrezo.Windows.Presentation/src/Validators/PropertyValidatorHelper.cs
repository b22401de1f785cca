using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Represents helper methods for <see cref="PropertyValidatorAttribute"/>.
    /// </summary>
    public static class PropertyValidatorHelper
    {
        /// <summary>
        /// Validates the properties of the instance using all <see cref="PropertyValidatorAttribute" /> instances.
        /// </summary>
        /// <param name="instance">The instance to evaluate with all <see cref="PropertyValidatorAttribute" />.</param>
        /// <param name="propertyName">The property name to evaluate. If it is null, all properties are evaluated.</param>
        /// <returns>
        /// A collection of error messages.
        /// </returns>
        /// <exception cref="ArgumentException">The propertyName must indicate a valid property on the object.</exception>
        public static string[] GetErrorMessage(object instance, string propertyName)
        {
            // Null means every public instance property is checked. Their messages are joined in
            // property order.
            if (propertyName == null)
            {
                List<string> errors = new List<string>();
                PropertyInfo[] properties = instance.GetType().GetProperties();
                foreach (PropertyInfo propertyInfo in properties)
                {
                    errors.AddRange(ReadErrors(instance, propertyInfo));
                }

                return errors.ToArray();
            }

            // An exact, case-sensitive match on a public property.
            PropertyInfo info = instance.GetType().GetProperty(propertyName);

            if (info == null)
            {
                // An unknown name throws rather than returning no errors.
                throw new ArgumentException("The propertyName must indicate a valid property on the object");
            }

            return ReadErrors(instance, info);
        }

        #region Private methods

        private static string[] ReadErrors(object instance, PropertyInfo propertyInfo)
        {
            List<string> errors = new List<string>();
            // Inherited validator attributes are included too.
            foreach (PropertyValidatorAttribute validatorAttribute in propertyInfo.GetCustomAttributes(
                typeof(PropertyValidatorAttribute), true).Cast<PropertyValidatorAttribute>())
            {
                // GetValue returns object, so T is inferred as object for every validator here.
                string errorMessage = validatorAttribute.ValidateProperty(propertyInfo.GetValue(instance, null));
                if (errorMessage != null)
                {
                    errors.Add(errorMessage);
                }
            }

            return errors.ToArray();
        }
        #endregion
    }
}
