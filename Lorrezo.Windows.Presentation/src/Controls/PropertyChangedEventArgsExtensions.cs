namespace Lorrezo.Windows.Presentation.Controls
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// Extension methods of <see cref="PropertyChangedEventArgs" />.
    /// </summary>
    public static class PropertyChangedEventArgsExtensions
    {
        /// <summary>
        /// Tells whether the changed property is the one the expression reads.
        /// </summary>
        public static bool IsNameEquals<T>(this PropertyChangedEventArgs e, Expression<Func<T>> property)
        {
            var member = property.Body as MemberExpression;
            return member != null && string.Equals(e.PropertyName, member.Member.Name, StringComparison.Ordinal);
        }
    }
}
