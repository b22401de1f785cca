/*
 * Base for the fit wizards. It first normalizes the Fit so that later steps can rely on a saddle
 * and on at least one captured fit. It then seeds the step list with basic information and, for a
 * new fit, the fit-type selector and saddle steps. Subclasses append their own steps and must then
 * call InitializeNavigationLogic, which picks the opening steps by index. Choosing a fit type
 * rewrites the handlebar and silhouette image and inserts or removes the aero-pad step; finishing
 * logs the fit unless the wizard was aborted.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Messages;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.ViewModels.Client;
using MelroVel.BikeDiscovery.ViewModels.Fitting;
using Lorrezo.Log;
using log4net.Core;
using Lorrezo.Windows.Presentation.Controls;

namespace MelroVel.BikeDiscovery.ViewModels
{
    public class WizardBase : WizardViewModelBase
    {
        private readonly Common.DataHolder.Client client;

        protected Fit Fit { get; private set; }

        protected GfuPosition BikePosition { get { return this.CapturedFit.Positions; } }

        /// <summary>
        /// Both this and BikePosition read the first captured fit, and the constructor guarantees
        /// that one exists.
        /// </summary>
        protected CapturedFit CapturedFit { get { return Fit.CapturedFits.First(); } }

        public ICommand FinishCommand { get; private set; }

        public WizardBase(IMessenger messenger, bool isNewClient, Common.DataHolder.Client client, bool isNewFit, Fit fit)
            : base(messenger)
        {
            this.client = client;
            this.Fit = fit;

            if (this.Fit.FitConfiguration.Saddle == null)
            {
                // Ensures a saddle exists before the saddle step and the subclasses read its
                // properties.
                this.Fit.FitConfiguration.Saddle = new Saddle {IsCustom = true};
            }

            if (this.Fit.CapturedFits.Count == 0)
            {
                // The starting captured fit shares the Fit's FitConfiguration object, so handlebar
                // changes made through Fit.FitConfiguration are also visible through
                // CapturedFit.FitConfiguration.
                this.Fit.CapturedFits.Add(new CapturedFit
                                              {
                                                  IsFinalized = true,
                                                  Name = "Starting Position",
                                                  IsSelected = true,
                                                  Positions = new GfuPosition(),
                                                  FitConfiguration = this.Fit.FitConfiguration
                                              });
            }

            // Always step 0. For a new fit the fit-type selector becomes step 1 and the saddle
            // step 2, so subclass steps start at index 3.
            this.Steps.Add(new BasicInformationViewModel(messenger, isNewClient, this.client.ClientInformation));

            if (isNewFit)
            {
                var fitTypeViewModel = new FitTypeSelectorViewModel(messenger, PreviousCommand, this.Fit.FitInformation, this.client);
                fitTypeViewModel.PropertyChanged += this.OnFitTypeSelectorPropertyChanged;
                this.Steps.Add(fitTypeViewModel);
                this.Steps.Add(new SaddleViewModel(messenger, this.Fit.FitConfiguration.Saddle));
            }

            this.FinishCommand = new RelayCommand(this.OnFinishing);
        }


        /// <summary>
        /// HasBeenAborted both suppresses the log entry and is sent as isWizardBack, so an aborted
        /// wizard closes as a backward navigation without recording the fit.
        /// </summary>
        protected override void OnFinishing()
        {
            if (!this.HasBeenAborted)
            {
                LorrezoLog.Write("Fit saved", Level.Info, "Fit Information", this.Fit.FitInformation, "Fit Configuration", this.Fit.FitConfiguration);
            }

            this.MessengerInstance.Send(new PageClosedMessage(isNavigationBreak: false, isWizardBack: this.HasBeenAborted));
        }

        /// <summary>
        /// Sets Previous, Current and Next by fixed indexes, so it must run after all steps are
        /// added. A new client starts on basic information. A new fit starts on the fit-type
        /// selector at index 1, with basic information behind it. An existing fit jumps to index 2.
        /// When both flags are true, the new-client branch wins.
        /// </summary>
        protected void InitializeNavigationLogic(bool isNewClient, bool isNewFit)
        {
            // initialize navigation logic and view
            if (isNewClient)
            {
                this.Current = this.Steps[0];
                this.Next = this.Steps[1];
            }
            else if (isNewFit)
            {
                this.Previous = this.Steps[0];
                this.Current = this.Steps[1];
                this.Next = this.Steps[2];
            }
            else
            {
                this.Previous = this.Steps[1];
                this.Current = this.Steps[2];
            }
        }

        private void OnFitTypeSelectorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var fitTypeViewModel = this.Get<FitTypeSelectorViewModel>();
            // Reacts only to changes of Selected and ignores the selector's other properties.
            if (e.IsNameEquals(() => fitTypeViewModel.Selected))
            {
                this.Fit.FitInformation.FitType = fitTypeViewModel.Selected;
                
                var capturedFit = this.CapturedFit;
                var fitConfig = this.Fit.FitConfiguration;

                // Each case replaces the handlebar with a new object, so values entered for an
                // earlier choice are dropped whenever the fit type changes. Road and cyclocross
                // share the course bar, and mountain and recreation share the mountain bar.
                switch (this.Fit.FitInformation.FitType)
                {
                    case Common.DataHolder.Enums.FitType.Road:
                        capturedFit.ImagePath = "RoadSilhouette.png";
                        fitConfig.Handlebar = new CourseBar { Type = Common.DataHolder.Enums.HandlebarType.RoadOrCyclocross, ImagePath = "CourseBar_Silhouette_Image.png" };
                        break;
                    case Common.DataHolder.Enums.FitType.CycloCross:
                        capturedFit.ImagePath = "CycloCrossSilhouette.png";
                        fitConfig.Handlebar = new CourseBar { Type = Common.DataHolder.Enums.HandlebarType.RoadOrCyclocross, ImagePath = "CourseBar_Silhouette_Image.png" };
                        break;
                    case Common.DataHolder.Enums.FitType.MountainBike:
                        capturedFit.ImagePath = "MountainSilhouette.png";
                        fitConfig.Handlebar = new MountainBar { Type = Common.DataHolder.Enums.HandlebarType.MountainOrRecreation, ImagePath = "MountainBar_Silhouette_Image.png" };
                        break;
                    case Common.DataHolder.Enums.FitType.Recreation:
                        capturedFit.ImagePath = "RecreationSilhouette.png";
                        fitConfig.Handlebar = new MountainBar { Type = Common.DataHolder.Enums.HandlebarType.MountainOrRecreation, ImagePath = "MountainBar_Silhouette_Image.png" };
                        break;
                    case Common.DataHolder.Enums.FitType.TriathlonOrTimeTrial:
                        capturedFit.ImagePath = "TriathlonSilhouette.png";
                        fitConfig.Handlebar = new AeroPad { ImagePath = "AeroBar_Silhouette_Image.png", Type = Common.DataHolder.Enums.HandlebarType.TriathlonOrTimeTrial };
                        break;
                }

                fitConfig.Handlebar.IsCustom = true;

                // Index 3 puts the aero-pad step right after the saddle step at index 2 and before
                // any steps a subclass appended.
                if (fitTypeViewModel.Selected == Common.DataHolder.Enums.FitType.TriathlonOrTimeTrial)
                    this.Steps.Insert(3, new AeroPadViewModel(this.MessengerInstance, fitConfig.Handlebar as AeroPad));
                else
                {
                    // Switching away from triathlon removes an aero-pad step inserted earlier; if
                    // there is none, the step list is left as it is.
                    var aeroPadStep = this.Get<AeroPadViewModel>();
                    if (aeroPadStep != null) this.Steps.Remove(aeroPadStep);
                }
            }
        }
    }
}
