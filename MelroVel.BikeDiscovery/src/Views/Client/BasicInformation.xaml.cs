/*
 * Code-behind for a user control with an additional-info button that reveals an extra grid. The
 * click hides the button and shows the grid, and nothing here hides the grid again.
 */
namespace MelroVel.BikeDiscovery.Views.Client {
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for BasicInformation.xaml
    /// </summary>
    public partial class BasicInformation : UserControl {
        public BasicInformation() {
            this.InitializeComponent();
        }

        private void OnAdditionalInfoButtonClick(object sender, RoutedEventArgs e) {
            this.AdditionalInfoButton.Visibility = Visibility.Collapsed;
            this.AdditionalGrid.Visibility = Visibility.Visible;
        }
    }
}
