/*
 * Code-behind for the support control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views
{
    public partial class SupportView : UserControl
    {
        public SupportView()
        {
            this.InitializeComponent();
        }
    }
}
