/*
 * Code-behind for a client-picking control that loads its markup and replaces default wheel
 * scrolling on its list with a manual, direct offset change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MelroVel.BikeDiscovery.ViewModels;

namespace MelroVel.BikeDiscovery.Views.Client
{
    public partial class ClientSelector : UserControl
    {
        public ClientSelector() {
            InitializeComponent();
        }
        private void OnListScrolled(object sender, MouseWheelEventArgs e) {
            var control = (ScrollViewer)sender;
            // Wheel-up gives a positive Delta, so subtracting it lowers the offset and scrolls up;
            // the sender must be a ScrollViewer or the cast throws.
            control.ScrollToVerticalOffset(control.VerticalOffset - e.Delta);
            // Marking the event handled stops ancestor elements from also reacting to this wheel
            // turn.
            e.Handled = true;
        }
    }
}
