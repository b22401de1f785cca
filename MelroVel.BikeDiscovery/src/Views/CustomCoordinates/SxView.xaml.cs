/*
 * Code-behind for a wizard step that collects one value beside a drawing matched to the view
 * model's FitType. The constructor subscribes OnLoaded to Loaded. That handler resolves the image
 * from fitTypeToImage and focuses Value so the user can type at once. OnKeyDown treats Return as a
 * request for the next wizard page through the NextButton command.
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
	public partial class SxView
	{
		#region Fields

		/// <summary>
		/// Keys must cover every FitType the view model can hold, or OnLoaded throws. Road and
		/// CycloCross share a drawing.
		/// </summary>
		readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
		{
			{ FitType.Road, ImageHelper.GetUri("RoadSx.png") },
			{ FitType.CycloCross, ImageHelper.GetUri("RoadSx.png") },
			{ FitType.Recreation, ImageHelper.GetUri("RecreationSx.png") },
			{ FitType.MountainBike, ImageHelper.GetUri("MountainSx.png") },
			{ FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonSx.png") }
		};

		#endregion

		#region Constructors

		public SxView()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		#endregion

		#region Public Properties

		public SxViewModel ViewModel
		{
			get { return (SxViewModel)DataContext; }
		}

		#endregion

		#region Event Handling

		void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Example: FitType.CycloCross resolves to RoadSx.png, the same image as Road.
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
				// The CanExecute check leaves the page in place when the wizard's command refuses,
				// as a disabled Next button would.
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}
		#endregion
	}
}
