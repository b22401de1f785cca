/*
 * Checks a value against a stored threshold with one of five operators, returning ErrorMessage on
 * failure and null on success. The threshold is kept as object and cast to T only when validating,
 * so its runtime type must match T exactly: a boxed int threshold fails the cast when T is double.
 * When T is object, the cast always succeeds and any type mismatch is left to the comparer.
 */
using System;
using System.Collections.Generic;

namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Performs comparison on the given value.
    /// </summary>
    public class NumericComparisonAttribute : PropertyValidatorAttribute
    {
        private readonly object threshold;
        private readonly ComparisonOperator comparisonOperator;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericComparisonAttribute"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="threshold">The value to compare with.</param>
        /// <param name="comparisonOperator">The comparison operator to apply.
        /// </param>
        public NumericComparisonAttribute(string errorMessage, object threshold, ComparisonOperator comparisonOperator) : 
            base(errorMessage)
        {
            this.threshold = threshold;
            this.comparisonOperator = comparisonOperator;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        public override string ValidateProperty<T>(T value)
        {
            try
            {
                T threshold = (T)this.threshold;
                // Each case fails when "value operator threshold" is false. Example: Greater with
                // threshold 10 compares 10 to 10 as 0, which is <= 0, so 10 fails and 11 passes.
                switch (comparisonOperator)
                {
                    case ComparisonOperator.Equal:
                        if (Comparer<T>.Default.Compare(value, threshold) != 0)
                        {
                            return this.ErrorMessage;
                        }
                        break;
                    case ComparisonOperator.Greater:
                        if (Comparer<T>.Default.Compare(value, threshold) <= 0)
                        {
                            return this.ErrorMessage;
                        }
                        break;
                    case ComparisonOperator.GreaterOrEqual:
                        if (Comparer<T>.Default.Compare(value, threshold) < 0)
                        {
                            return this.ErrorMessage;
                        }
                        break;
                    case ComparisonOperator.Less:
                        if (Comparer<T>.Default.Compare(value, threshold) >= 0)
                        {
                            return this.ErrorMessage;
                        }
                        break;
                    case ComparisonOperator.LessOrEqual:
                        if (Comparer<T>.Default.Compare(value, threshold) > 0)
                        {
                            return this.ErrorMessage;
                        }
                        break;
                    // Any operator value outside the five cases above is rejected.
                    default:
                        throw new ArgumentException("The comparison operator cannot not be applied to numeric value");
                }
            }
            catch (InvalidCastException ex)
            {
                // The cast failure is kept as the inner exception.
                throw new ArgumentException("The threshold parameter is not the same type than the value.", ex);
            }

            // Null is the base class's signal for a valid value.
            return null;
        }
    }
}
