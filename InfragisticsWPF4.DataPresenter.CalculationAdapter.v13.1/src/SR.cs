using System.Globalization;
using System.Resources;

namespace Infragistics.Windows.DataPresenter
{
	/// <summary>
	/// The add-on's own string resources (named by <see cref="AssemblyRef.BaseResourceName"/>).
	/// </summary>
	internal static class SR
	{
		private static readonly ResourceManager resourceManager = new ResourceManager(AssemblyRef.BaseResourceName, typeof(SR).Assembly);

		/// <summary>
		/// Returns the resource string for the culture, formatted with the arguments if any.
		/// </summary>
		internal static string GetString(CultureInfo culture, string name, object[] args)
		{
			string value = resourceManager.GetString(name, culture);
			return value != null && args != null && args.Length > 0 ? string.Format(culture, value, args) : value;
		}
	}
}
