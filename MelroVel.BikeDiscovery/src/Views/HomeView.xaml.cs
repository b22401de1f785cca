/*
 * Code-behind for a home screen with two mode panels, each of which swaps its image and shows or
 * collapses a pair of client buttons when toggled. A click on one panel first collapses the other
 * if it is open, then flips its own state, so at most one panel is expanded at a time. Every
 * toggle writes that panel's FitMode to the view model taken from DataContext. A click handler
 * opens a client selector popup and dims the main container. A PreviewMouseDown handler on the
 * host window closes the popup and restores the opacity. It is attached on Loaded and detached on
 * Unloaded.
 */
namespace MelroVel.BikeDiscovery.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Common.DataHolder.Enums;
    using MelroVel.BikeDiscovery.ViewModels;
    using Lorrezo.Log;
    using Services.Helpers;

    /// <summary>
    /// Interaction logic for HomeView.xaml
    /// </summary>
    public partial class HomeView : UserControl
    {
        /// <summary>
        /// Expanded state of each panel, read by the mouse-up handlers to decide whether the next
        /// click opens or closes it.
        /// </summary>
        bool isFitCoordinatesActive;
        bool isCustomCoordinatesActive;
        /// <summary>
        /// Host window cached on Loaded so the same instance is unsubscribed on Unloaded.
        /// </summary>
        Window window;

        HomeViewModel ViewModel
        {
            get
            {
                // DataContext must already be a HomeViewModel before any panel is toggled, because
                // both toggles write through this property.
                return (HomeViewModel)this.DataContext;
            }
        }

        public HomeView()
        {
            this.InitializeComponent();
            
            this.Unloaded += this.OnUnloaded;
            this.Loaded += this.OnLoaded;
        }

        void FitCoordinates(bool isActive)
        {
            var image = isActive ? ImageHelper.GetImage("BikeFinderActive.png") : ImageHelper.GetImage("BikeFinderInactive.png");
            FitCoordinatesImage.Source = image;

            if (isActive)
            {
                this.FitCoordinatesNewClientButton.Visibility = this.BikeFinderExistingClientButton.Visibility = Visibility.Visible;
                LorrezoLog.Write("Fit mode opened", log4net.Core.Level.Info, "Fit mode information", FitMode.FitCoordinates);
            }
            else
            {
                this.FitCoordinatesNewClientButton.Visibility = this.BikeFinderExistingClientButton.Visibility = Visibility.Collapsed;
            }

            this.isFitCoordinatesActive = isActive;
            // FitMode is set to FitCoordinates even when the panel is being closed, so closing a
            // panel does not clear the mode.
            this.ViewModel.FitMode = FitMode.FitCoordinates;
        }

        void CustomCoordinates(bool isActive)
        {
            var image = isActive ? ImageHelper.GetImage("OptimizationActive.png") : ImageHelper.GetImage("OptimizationInactive.png");
            this.CustomCoordinatesImage.Source = image;

            if (isActive)
            {
                this.CustomCoordinatesNewClient.Visibility = this.CustomCoordinatesExistingClient.Visibility = Visibility.Visible;
                LorrezoLog.Write("Fit mode opened", log4net.Core.Level.Info, "Fit mode information", FitMode.CustomCoordinates);
            }
            else
            {
                this.CustomCoordinatesNewClient.Visibility = this.CustomCoordinatesExistingClient.Visibility = Visibility.Collapsed;
            }

            this.isCustomCoordinatesActive = isActive;
            this.ViewModel.FitMode = FitMode.CustomCoordinates;
        }

        void OnLeftContainerMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Collapsing the other panel first also sets FitMode to CustomCoordinates, but the
            // call below then overwrites it, so the final mode is always this panel's.
            if (this.isCustomCoordinatesActive)
                this.CustomCoordinates(false);

            this.FitCoordinates(!this.isFitCoordinatesActive);            
        }

        void OnRightGridMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.isFitCoordinatesActive)
                this.FitCoordinates(false);

            this.CustomCoordinates(!this.isCustomCoordinatesActive);
        }

        void OnExistingClientClick(object sender, RoutedEventArgs e)
        {
            this.ClientselectorPopUp.IsOpen = true;
            // The dimming is undone only when OnMainWindowMouseDown closes the popup.
            MainContainer.Opacity = 0.4;
        }

        void HookMainWindowMouseDownEvent(bool hook)
        {
            // If the control is not hosted in a Window, no handler is attached or removed.
            if (this.window != null)
            {
                if (hook)
                {
                    this.window.PreviewMouseDown += this.OnMainWindowMouseDown;
                }
                else
                {
                    this.window.PreviewMouseDown -= this.OnMainWindowMouseDown;
                }
            }            
        }

        void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.HookMainWindowMouseDownEvent(false);
        }

        void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.window = Window.GetWindow(this);
            this.HookMainWindowMouseDownEvent(true);
        }

        void OnMainWindowMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A click while the popup is open and the pointer is over it leaves the popup open;
            // any other click on the window closes it.
            if (!this.ClientselectorPopUp.IsMouseOver && this.ClientselectorPopUp.IsOpen)
            {
                this.ClientselectorPopUp.IsOpen = false;
                MainContainer.Opacity = 1;
            }            
        }
    }
}
