/*
 * Code-behind with no logic; it only builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views
{
    public partial class LicenseKeyView : UserControl
    {
        public LicenseKeyView()
        {
            this.InitializeComponent();
        }
    }
}
