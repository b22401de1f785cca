/*
 * Code-behind for the configuration screen, whose buttons set or clear the IsSelected flag on
 * brand view models, either on every brand or only on rows highlighted in BrandsGrid.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MelroVel.BikeDiscovery.ViewModels;
using Lorrezo.Collections;

namespace MelroVel.BikeDiscovery.Views
{
	public partial class Configuration : UserControl
    {
        public Configuration() {
			InitializeComponent();
		}

        /// <summary>
        /// Casts DataContext on each read, so it throws if the context is another type, and the
        /// handlers below fail if none is set.
        /// </summary>
        public ConfigurationViewModel ViewModel {
            get { return (ConfigurationViewModel)DataContext; }
        }

        /// <summary>
        /// Acts on the whole Brands collection of the view model, unlike the grid-based handlers
        /// below.
        /// </summary>
        private void OnSelectAllBrands(object sender, RoutedEventArgs e) {
            ViewModel.Brands.OnAll(model => model.IsSelected = true);
        }

        private void OnUnselectAllBrands(object sender, RoutedEventArgs e) {
            ViewModel.Brands.OnAll(model => model.IsSelected = false);
        }
        
        /// <summary>
        /// Only rows currently highlighted in the grid are changed; the cast throws if the grid
        /// holds items that are not brand view models.
        /// </summary>
        private void OnSelectBrands(object sender, RoutedEventArgs e) {
            BrandsGrid.SelectedItems.Cast<BrandViewModel>().OnAll(model => model.IsSelected = true);
        }

        private void OnUnselectBrands(object sender, RoutedEventArgs e) {
            BrandsGrid.SelectedItems.Cast<BrandViewModel>().OnAll(model => model.IsSelected = false);
        }
	}
}
