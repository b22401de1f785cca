/*
 * Code-behind for a wizard step that, once loaded, shows an illustration matched to the view
 * model's FitType and focuses the Value input. Unlike the Rdb step, it has no instruction text to
 * switch. Return walks up to FitCoordinatesWizardControl and runs its NextButton command when that
 * command can execute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MelroVel.BikeDiscovery.ViewModels.FitCoordinates;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Helpers;
using Lorrezo.Windows.Presentation;

namespace MelroVel.BikeDiscovery.Views.FitCoordinates
{
	public partial class SbxView
	{
		private readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
        {
            { FitType.Road, ImageHelper.GetUri("RoadSbx.png") },
            { FitType.CycloCross, ImageHelper.GetUri("RoadSbx.png") },
            { FitType.Recreation, ImageHelper.GetUri("RecreationSbx.png") },
            { FitType.MountainBike, ImageHelper.GetUri("MountainSbx.png") },
            { FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonSbx.png") }
        };

		public SbxView()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		public SbxViewModel ViewModel
		{
			get { return (SbxViewModel) DataContext; }
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Road and CycloCross share one image, and a FitType not in the map throws
			// KeyNotFoundException.
			Illustration.Source = new BitmapImage(fitTypeToImage[ViewModel.FitType]);
		    Value.Focus();
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				// The wizard and its Next button are looked up by these string names, so renaming
				// either control breaks Enter-to-advance.
				var wizard = (UserControl) WpfHelper.FindParent(this, "FitCoordinatesWizardControl");
				var nextButton = WpfHelper.FindChild<Button>(wizard, "NextButton");
				var command = nextButton.Command;
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
	}
}
