namespace Lorrezo.Windows.Presentation.Validators
{
    /// <summary>
    /// Specifies the comparison applied by <see cref="NumericComparisonAttribute"/>.
    /// </summary>
    public enum ComparisonOperator
    {
        Equal,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }
}
