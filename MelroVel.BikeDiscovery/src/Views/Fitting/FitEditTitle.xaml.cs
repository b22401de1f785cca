/*
 * Code-behind that moves keyboard focus into the FitName box once the view is loaded.
 */
using System.Windows;
using System.Windows.Controls;
using MelroVel.BikeDiscovery.ViewModels.Client;

namespace MelroVel.BikeDiscovery.Views.Fitting
{
    public partial class FitEditTitle
    {
        public FitEditTitle()
        {
            this.InitializeComponent();
            // Focus is deferred to Loaded because focusing before the element is in the visual
            // tree has no effect.
            this.Loaded += this.OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.FitName.Focus();
        }
    }
}
