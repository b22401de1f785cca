// Stand-in for the commercial Infragistics library (Infragistics.Shared.ResourceCustomizer):
// only what the code uses.

namespace Infragistics.Shared
{
	/// <summary>
	/// Customizes resource strings; handed to a <see cref="DynamicResourceString"/>.
	/// </summary>
	public class ResourceCustomizer
	{
	}
}
