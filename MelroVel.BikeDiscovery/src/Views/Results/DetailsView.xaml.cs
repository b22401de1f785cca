/*
 * Code-behind for the results details view. On load it sets the position image from the fit type.
 * For triathlon fits with an aero-pad handlebar, it also fills in and shows the pad detail rows.
 * OnSelectionChanged undoes every selection on its list box, so items never stay selected.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Helpers;
using MelroVel.BikeDiscovery.ViewModels.Results;

namespace MelroVel.BikeDiscovery.Views.Results
{
    public partial class DetailsView
    {
        public DetailsViewModel ViewModel
        {
            get
            {
                // The cast throws if the DataContext is some other type, so this view needs a
                // DetailsViewModel set before Loaded fires.
                return (DetailsViewModel)this.DataContext;
            }
        }

        public DetailsView()
        {
            this.InitializeComponent();
            this.Loaded += this.OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var fitType = this.ViewModel.FitType;
            this.PositionImage.Source = new BitmapImage(new System.Uri(ImageHelper.GetPathOptimizationReportPosition(fitType)));
            if (fitType == FitType.TriathlonOrTimeTrial)
            {
                var padHandlebar = this.ViewModel.CapturedFit.FitConfiguration.Handlebar as Common.DataHolder.AeroPad;
                // Skipped when the handlebar is not an AeroPad, leaving the pad rows as declared
                // in XAML.
                if (padHandlebar!=null)
                {
                    this.BarTypeLabel.Visibility = Visibility.Visible;
                    this.BarType.Content = padHandlebar.Name;
                    this.ExtensionLabel.Visibility = Visibility.Visible;
                    this.Extension.Content = padHandlebar.ExtensionLength;
                    this.PadStackLabel.Visibility = Visibility.Visible;
                    // Invariant culture keeps a decimal point regardless of the user's locale, for
                    // example 12.5 rather than 12,5.
                    this.PadStack.Content = this.ViewModel.PadStack.ToString(CultureInfo.InvariantCulture);
                    this.PadReachLabel.Visibility = Visibility.Visible;
                    this.PadReach.Content = this.ViewModel.PadReach.ToString(CultureInfo.InvariantCulture);
                    this.PadHeightLabel.Visibility = Visibility.Visible;
                    this.PadHeight.Content = this.ViewModel.PadHeight.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var currentListBox = (ListBox) sender;
            foreach (var item in e.AddedItems)
            {
                var currentItem = (ListBoxItem)currentListBox.ItemContainerGenerator.ContainerFromItem(item);
                // Deselecting raises SelectionChanged again, with the item in RemovedItems and
                // nothing in AddedItems, so this loop does not recurse.
                currentItem.IsSelected = false;
            }
        }
    }
}
