/*
 * Code-behind for the custom coordinates wizard control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views.CustomCoordinates
{
    public partial class CustomCoordinatesWizardView : UserControl
    {
        public CustomCoordinatesWizardView()
        {
            this.InitializeComponent();
        }
    }
}
