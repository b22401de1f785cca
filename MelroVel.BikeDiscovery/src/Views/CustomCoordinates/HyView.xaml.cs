/*
 * Code-behind for a wizard step that pairs an input box with a drawing picked by the view model's
 * FitType. Once Loaded fires, OnLoaded maps FitType to an image URI in fitTypeToImage, shows it in
 * Illustration and puts focus on Value. OnKeyDown makes Return run the NextButton command found
 * inside the enclosing CustomCoordinatesWizardControl.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorrezo.Windows.Presentation;
using MelroVel.BikeDiscovery.ViewModels.CustomCoordinates;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Helpers;

namespace MelroVel.BikeDiscovery.Views.CustomCoordinates
{
	public partial class HyView
	{
		#region Fields

		/// <summary>
		/// Any FitType missing from these keys throws in OnLoaded. Road and CycloCross use the
		/// same drawing.
		/// </summary>
		readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
		{
			{ FitType.Road, ImageHelper.GetUri("RoadHy.png") },
			{ FitType.CycloCross, ImageHelper.GetUri("RoadHy.png") },
			{ FitType.Recreation, ImageHelper.GetUri("RecreationHy.png") },
			{ FitType.MountainBike, ImageHelper.GetUri("MountainHy.png") },
			{ FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonHy.png") }
		};

		#endregion

		#region Constructors

		public HyView()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		#endregion

		#region Public Properties

		public HyViewModel ViewModel
		{
			// The cast throws InvalidCastException if DataContext holds another type, and a null
			// DataContext yields null, which makes OnLoaded throw.
			get { return (HyViewModel)DataContext; }
		}

		#endregion

		#region Event Handling

		void OnLoaded(object sender, RoutedEventArgs e)
		{
			Illustration.Source = new System.Windows.Media.Imaging.BitmapImage(fitTypeToImage[ViewModel.FitType]);
			Value.Focus();
		}

		void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				// Example: pressing Return here acts like clicking Next, but only when the
				// command's CanExecute returns true.
				var parentWizard = (UserControl)WpfHelper.FindParent(this, "CustomCoordinatesWizardControl");
				var nextButton = WpfHelper.FindChild<Button>(parentWizard, "NextButton");
				ICommand command = nextButton.Command;
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
		#endregion
	}
}
