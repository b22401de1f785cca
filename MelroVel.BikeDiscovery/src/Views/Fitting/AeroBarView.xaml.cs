/*
 * Code-behind that, once the control has loaded, moves keyboard focus to the ExtensionName element
 * declared in its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views.Fitting
{
    public partial class AeroBarView : UserControl
    {
        public AeroBarView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            ExtensionName.Focus();
        }
    }
}
