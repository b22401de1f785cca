using Infragistics.Shared;
using Infragistics.Windows.DataPresenter;

using System.Globalization;

/// <summary>
/// Binds culture-aware string lookup to this add-on's own SR resource table.
/// </summary>
internal sealed class InternalDynamicResourceString : DynamicResourceString
{
	#region Constructor

	/// <summary>
	/// Arguments go straight to the base class without checks.
	/// </summary>
	internal InternalDynamicResourceString(ResourceCustomizer customizer, CultureInfo cultureInfo, string resourceName, object[] args)
		: base(customizer, cultureInfo, resourceName, args)
	{
	}

	#endregion //Constructor

	#region Base class overrides

	#region GetStringFromResource

	/// <summary>
	/// Abstract method used to retrieve the actual resource string for a specified
	/// resource id and culture.
	/// </summary>
	/// <param name="resourceName">The resource id to retrieve</param>
	/// <param name="culture">The language in which the resource is requested.</param>
	/// <returns>The string that corresponds to the resource name in the requested culture</returns>
	protected override string GetStringFromResource(string resourceName, CultureInfo culture)
	{
		// The base class hands over the culture it was built with, so the lookup follows that
		// culture; no format arguments are passed here, so any args given to the constructor are
		// not applied at this step.
		return SR.GetString(culture, resourceName, null);
	}
	#endregion //GetStringFromResource

	#endregion //Base class overrides	
}
