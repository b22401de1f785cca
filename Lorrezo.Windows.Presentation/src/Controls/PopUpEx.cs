using System.Windows.Controls.Primitives;

namespace Lorrezo.Windows.Presentation.Controls
{
    /// <summary>
    /// Represents a pop-up that is placed in XAML and opened or closed through <see cref="Popup.IsOpen" />.
    /// </summary>
    public class PopUpEx : Popup
    {
    }
}
