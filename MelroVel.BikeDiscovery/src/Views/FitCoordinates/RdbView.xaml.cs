/*
 * Code-behind for a fit-coordinates wizard step. When the view loads, it shows an illustration
 * chosen by the view model's FitType, picks the triathlon or general instruction text, and focuses
 * the Value input. Pressing Return finds the enclosing FitCoordinatesWizardControl and runs its
 * NextButton command, so Enter advances the wizard as clicking Next would.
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
	public partial class RdbView
	{
		private readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
        {
            { FitType.Road, ImageHelper.GetUri("RoadRdb.png") },
            { FitType.CycloCross, ImageHelper.GetUri("RoadRdb.png") },
            { FitType.Recreation, ImageHelper.GetUri("RecreationRdb.png") },
            { FitType.MountainBike, ImageHelper.GetUri("MountainRdb.png") },
            { FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonRdb.png") }
        };

		public RdbView()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		public RdbViewModel ViewModel
		{
			// A DataContext of another type throws InvalidCastException here; a null one yields
			// null, so OnLoaded then fails when it reads FitType.
			get { return (RdbViewModel) DataContext; }
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			FitType fitType = ViewModel.FitType; 
			// Road and CycloCross share the road drawing. A FitType missing from this map throws
			// KeyNotFoundException here.
			Illustration.Source = new BitmapImage(fitTypeToImage[fitType]);

            if (fitType == FitType.TriathlonOrTimeTrial)
            {
                Instruction.Text = Properties.Resources.RdbTriathlonInstruction;
            }
            else
            {
                Instruction.Text = Properties.Resources.RdbInstruction;
            }

		    Value.Focus();
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Only Return is acted on, and the event is not marked handled, so it keeps bubbling
			// afterwards.
			if (e.Key == Key.Return)
			{
				var wizard = (UserControl) WpfHelper.FindParent(this, "FitCoordinatesWizardControl");
				var nextButton = WpfHelper.FindChild<Button>(wizard, "NextButton");
				var command = nextButton.Command;
				// Checking CanExecute first means Enter does nothing while Next is unavailable.
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
	}
}
