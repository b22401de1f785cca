/*
 * Code-behind for a wizard step that shows a FitType-specific drawing next to a single Value
 * input. Construction only subscribes to Loaded. The loaded handler casts DataContext to the view
 * model and uses its FitType to pick an image URI, then sets focus. OnKeyDown forwards Return to
 * the Next command of the parent CustomCoordinatesWizardControl.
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
	public partial class SyView
	{
		#region Fields

		/// <summary>
		/// A FitType absent from these keys throws in OnLoaded. Road and CycloCross use one
		/// drawing.
		/// </summary>
		readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
		{
			{ FitType.Road, ImageHelper.GetUri("RoadSy.png") },
			{ FitType.CycloCross, ImageHelper.GetUri("RoadSy.png") },
			{ FitType.Recreation, ImageHelper.GetUri("RecreationSy.png") },
			{ FitType.MountainBike, ImageHelper.GetUri("MountainSy.png") },
			{ FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonSy.png") }
		};

		#endregion

		#region Constructors

		public SyView()
		{
			InitializeComponent();
			// OnLoaded depends on DataContext and on a displayed Value control, and the
			// constructor can rely on neither.
			Loaded += OnLoaded;
		}

		#endregion

		#region Public Properties

		public SyViewModel ViewModel
		{
			get { return (SyViewModel)DataContext; }
		}

		#endregion

		#region Event Handling

		void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Example: FitType.MountainBike maps to MountainSy.png, which is wrapped in a new
			// BitmapImage each time Loaded fires.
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
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
		#endregion
	}
}
