/*
 * Code-behind for the client control that forwards mouse clicks to commands on the ClientViewModel
 * taken from the DataContext. New fit and delete run on a single click, while opening a client
 * needs a double click. Each command is executed with a null parameter.
 */
namespace MelroVel.BikeDiscovery.Views.Client {
    using System.Windows.Controls;
    using System.Windows.Input;
    using MelroVel.BikeDiscovery.ViewModels.Client;

    public partial class Client : UserControl {
        public Client() {
            this.InitializeComponent();
        }

        private ClientViewModel ViewModel {
            get {
                return (ClientViewModel)this.DataContext;
            }
        }

        private void OnNewFitClick(object sender, MouseButtonEventArgs e) {
            this.ViewModel.NewFitCommand.Execute(null);
        }

        private void OnClientClick(object sender, MouseButtonEventArgs e) {
            // A ClickCount of 2 is the second click of a double click; a single click does
            // nothing.
            if (e.ClickCount == 2) {
                this.ViewModel.OpenCommand.Execute(null);
            }
        }

        private void OnDeleteClick(object sender, MouseButtonEventArgs e) {
            this.ViewModel.DeleteCommand.Execute(null);
        }
    }
}
