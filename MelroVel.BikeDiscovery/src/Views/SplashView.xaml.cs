/*
 * Code-behind for the splash control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views
{
    public partial class SplashView : UserControl
    {
        public SplashView()
        {
            this.InitializeComponent();
        }
    }
}
