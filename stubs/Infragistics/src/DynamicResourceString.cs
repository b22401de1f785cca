// Stand-in for the commercial Infragistics library (Infragistics.Shared.DynamicResourceString):
// only what the code uses.

using System.Globalization;

namespace Infragistics.Shared
{
	/// <summary>
	/// A resource string looked up for the culture it was built with.
	/// </summary>
	public abstract class DynamicResourceString
	{
		private readonly CultureInfo cultureInfo;
		private readonly string resourceName;
		private readonly object[] args;

		protected DynamicResourceString(ResourceCustomizer customizer, CultureInfo cultureInfo, string resourceName, object[] args)
		{
			this.cultureInfo = cultureInfo;
			this.resourceName = resourceName;
			this.args = args;
		}

		/// <summary>
		/// Returns the string resource, formatted with the arguments if any.
		/// </summary>
		public string Value
		{
			get
			{
				string value = this.GetStringFromResource(this.resourceName, this.cultureInfo);
				return value != null && this.args != null && this.args.Length > 0 ? string.Format(this.cultureInfo, value, this.args) : value;
			}
		}

		/// <summary>
		/// Returns the resource string for a resource id and culture.
		/// </summary>
		protected abstract string GetStringFromResource(string resourceName, CultureInfo culture);
	}
}
