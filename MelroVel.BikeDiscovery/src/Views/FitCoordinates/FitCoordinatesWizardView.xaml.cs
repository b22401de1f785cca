/*
 * Code-behind for a wizard view; it only loads its markup, holding no logic itself.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views.FitCoordinates
{
    public partial class FitCoordinatesWizardView : UserControl
    {
        public FitCoordinatesWizardView() {
            InitializeComponent();
        }
    }
}
