/*
 * Code-behind for a wizard step that shows one drawing chosen by the view model's FitType and
 * takes one typed value. The constructor hooks Loaded, and OnLoaded reads FitType through
 * ViewModel, loads the matching image from fitTypeToImage and focuses Value. OnKeyDown makes
 * Return do the same as the wizard's Next button.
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
	public partial class HxView
	{
		#region Fields

		/// <summary>
		/// A FitType not listed here throws in OnLoaded. Road and CycloCross share one drawing.
		/// </summary>
		readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
		{
			{ FitType.Road, ImageHelper.GetUri("RoadHx.png") },
			{ FitType.CycloCross, ImageHelper.GetUri("RoadHx.png") },
			{ FitType.Recreation, ImageHelper.GetUri("RecreationHx.png") },
			{ FitType.MountainBike, ImageHelper.GetUri("MountainHx.png") },
			{ FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonHx.png") }
		};

		#endregion

		#region Constructors

		public HxView()
		{
			InitializeComponent();
			// Setup waits for Loaded because it reads DataContext, which the constructor cannot
			// count on being set.
			Loaded += OnLoaded;
		}

		#endregion

		#region Public Properties

		public HxViewModel ViewModel
		{
			get { return (HxViewModel)DataContext; }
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
				var parentWizard = (UserControl)WpfHelper.FindParent(this, "CustomCoordinatesWizardControl");
				var nextButton = WpfHelper.FindChild<Button>(parentWizard, "NextButton");
				ICommand command = nextButton.Command;
				// Skipping Execute when CanExecute is false keeps Return from moving past a step
				// that the wizard would not accept.
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
		#endregion
	}
}
