namespace Lorrezo
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Tells whether the value is of a numeric type.
        /// </summary>
        public static bool IsNumber(this object value)
        {
            return value is sbyte || value is byte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong
                || value is float || value is double || value is decimal;
        }
    }
}
