/// <summary>
/// Names of this assembly and of its string resources.
/// </summary>
internal class AssemblyRef
{
	#region BaseResourceName Constant

	/// <summary>
	/// Base resource name.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Windows.DataPresenter.Calculations.strings";

	#endregion //BaseResourceName Constant

    #region Constants

    /// <summary>
    /// Assembly name for DataPresenterCalculationAdapter.
    /// </summary>
    internal const string AssemblyName = "InfragisticsWPF4.DataPresenter.CalculationAdapter.v13.1";

    /// <summary>
    /// Assembly product.
    /// </summary>
    internal const string AssemblyProduct = "Infragistics NetAdvantage for WPF";

    /// <summary>
    /// Assembly description base.
    /// </summary>
    internal const string AssemblyDescriptionBase = "DataPresenterCalculationAdapter Component for WPF";

    /// <summary>
    /// Assembly configuration.
    /// </summary>
    internal const string Configuration = "Release";

	/// <summary>
	/// Product title suffix.
	/// </summary>
    internal const string ProductTitleSuffix = "";

    #endregion //Constants    
}
