/*
 * Code-behind for a wizard step that shows a FitType-specific drawing and instruction text above
 * one Value input. OnLoaded is hooked in the constructor. It reads FitType once, picks the image
 * from fitTypeToImage and chooses the triathlon or general instruction, then focuses Value.
 * OnKeyDown sends Return to the NextButton command of the enclosing FitCoordinatesWizardControl
 * rather than the custom-coordinates wizard.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorrezo.Windows.Presentation;
using MelroVel.BikeDiscovery.ViewModels.FitCoordinates;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.Services.Helpers;

namespace MelroVel.BikeDiscovery.Views.FitCoordinates
{
	public partial class CplView
	{
		#region Fields

		/// <summary>
		/// A FitType missing here throws in OnLoaded. Road and CycloCross share one drawing.
		/// </summary>
		readonly Dictionary<FitType, Uri> fitTypeToImage = new Dictionary<FitType, Uri>
		{
			{ FitType.Road, ImageHelper.GetUri("RoadCpl.png") },
			{ FitType.CycloCross, ImageHelper.GetUri("RoadCpl.png") },
			{ FitType.Recreation, ImageHelper.GetUri("RecreationCpl.png") },
			{ FitType.MountainBike, ImageHelper.GetUri("MountainCpl.png") },
			{ FitType.TriathlonOrTimeTrial, ImageHelper.GetUri("TriathlonCpl.png") }
		};

		#endregion

		#region Constructors

		public CplView()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		#endregion

		#region Public Properties

		public CplViewModel ViewModel
		{
			get { return (CplViewModel)DataContext; }
		}

		/// <summary>
		/// This casts the same DataContext as ViewModel, so both properties succeed only when that
		/// object fits both types.
		/// </summary>
		public WizardViewModelBase WizardViewModelBase
		{
			get { return (WizardViewModelBase)DataContext; }
		}

		#endregion

		#region Event Handling

		void OnLoaded(object sender, RoutedEventArgs e)
		{
			FitType fitType = ViewModel.FitType;
			Illustration.Source = new System.Windows.Media.Imaging.BitmapImage(fitTypeToImage[fitType]);
			// Only TriathlonOrTimeTrial gets CplTriathlonInstruction. Every other FitType gets
			// CplInstruction, for example MountainBike, which also shows MountainCpl.png.
			if (fitType == FitType.TriathlonOrTimeTrial)
			{
				Instruction.Text = Properties.Resources.CplTriathlonInstruction;
			}
			else
			{
				Instruction.Text = Properties.Resources.CplInstruction;
			}

			Value.Focus();
		}

		void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				var parentWizard = (UserControl)WpfHelper.FindParent(this, "FitCoordinatesWizardControl");
				var nextButton = WpfHelper.FindChild<Button>(parentWizard, "NextButton");
				ICommand command = nextButton.Command;
				// Return does nothing when CanExecute is false.
				if (command.CanExecute(null))
				{
					command.Execute(null);
				}
			}
		}

		#endregion
	}
}
