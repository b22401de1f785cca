/*
 * Code-behind for a view whose illustration depends on the view model's fit type. On load it picks
 * the image from a fixed fit-type map and focuses the Value field. Pressing Return finds the
 * enclosing control named FitCoordinatesWizardControl, locates its NextButton and runs that
 * button's command if it can execute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using MelroVel.BikeDiscovery.ViewModels.FitCoordinates;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Helpers;
using Lorrezo.Windows.Presentation;

namespace MelroVel.BikeDiscovery.Views.FitCoordinates
{
    public partial class ShaView
    {
        /// <summary>
        /// Road and CycloCross share one picture. A fit type absent from this map makes OnLoaded throw
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
            {
                { FitType.Road, ImageHelper.GetUri("RoadSha.png") },
                { FitType.CycloCross, ImageHelper.GetUri("RoadSha.png") },
                { FitType.Recreation, ImageHelper.GetUri("RecreationSha.png") },
                { FitType.MountainBike, ImageHelper.GetUri("MountainSha.png") },
                { FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonSha.png") },
            };

        public ShaView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        public ShaViewModel ViewModel
        {
            // A direct cast, so it throws InvalidCastException for another context type and
            // returns null when DataContext is null.
            get { return (ShaViewModel)DataContext; }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // FitType is read once at load time, so the data context must already be set and a
            // later fit type change leaves the picture as it is.
            Illustration.Source = new BitmapImage(fitTypeToImage[ViewModel.FitType]);
            Value.Focus();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var wizard = (UserControl)WpfHelper.FindParent(this, "FitCoordinatesWizardControl");
                var nextButton = WpfHelper.FindChild<Button>(wizard, "NextButton");
                var command = nextButton.Command;
                // Checking CanExecute first makes Return act only when the button's command would
                // accept a click; both calls get a null parameter.
                if (command.CanExecute(null))
                {
                    command.Execute(null);
                }
            }
        }
    }
}
