/*
 * Offers five bike fit types to choose from and, before the choice, asks for a fit title through a
 * popup sent over the messenger. The popup's save and cancel callbacks are the private methods
 * here: saving writes the title into the shared FitInformation, while cancelling closes the popup
 * and runs the back command. When the step closes, the chosen type is copied into the same
 * FitInformation, and stepping back clears the title flag so the popup appears again on the next
 * load.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Models.Report;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.Services.Interfaces;

namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    public class FitTypeSelectorViewModel : GalaSoft.MvvmLight.ViewModelBase, IWizardStep
    {
        private readonly ICommand backCommand;
        private readonly FitInformation fitInformation;
        
        private ObservableCollection<FitTypeViewModel> fitTypeViewModels;
        /// <summary>
        /// Nullable, so "nothing chosen yet" is kept apart from every enum value inside this class.
        /// </summary>
        private FitType? selected;
        private readonly FitEditTitleViewModel fitEditTitleViewModel;
        /// <summary>
        /// Set by SaveFitTitle and cleared when the wizard leaves this step backwards; while false,
        /// each load reopens the title popup.
        /// </summary>
        private bool isTitleAssigned;


        public string Title { get; private set; }

        public ObservableCollection<FitTypeViewModel> FitTypeViewModels
        {
            get { return fitTypeViewModels; }
            set
            {
                // ObservableCollection compares by reference here, so only assigning the same
                // instance is ignored.
                if (fitTypeViewModels.Equals(value)) return;
                fitTypeViewModels = value;
                RaisePropertyChanged(() => FitTypeViewModels);
            }
        }

        public FitType Selected
        {
            // With no selection made, reports the enum's default value instead of null.
            get { return selected.GetValueOrDefault(); }
            set
            {
                if (selected == value) return;
                selected = value;
                RaisePropertyChanged(()=>Selected);
            }
        }

        public IEnumerable<string> Errors { get; private set; }


        public FitTypeSelectorViewModel(IMessenger messenger, ICommand backCommand, FitInformation fitInformation, Common.DataHolder.Client client) : base(messenger)
        {
            this.backCommand = backCommand;
            this.fitInformation = fitInformation;
            fitTypeViewModels = new ObservableCollection<FitTypeViewModel>
                                    {
                                        new FitTypeViewModel(Resources.RoadFitType, FitType.Road, "../../Resources/RoadSilhouette.png"),
                                        new FitTypeViewModel(Resources.CycloCrossFitType, FitType.CycloCross, "../../Resources/CycloCrossSilhouette.png"),
                                        new FitTypeViewModel(Resources.RecreationFitType, FitType.Recreation, "../../Resources/RecreationSilhouette.png"),
                                        new FitTypeViewModel(Resources.MoutainFitType, FitType.MountainBike, "../../Resources/MountainSilhouette.png"),
                                        new FitTypeViewModel(Resources.TriathlonFitType, FitType.TriathlonOrTimeTrial, "../../Resources/TriathlonSilhouette.png")
                                    };
            Title = Resources.ChoosBikeTypeTitle;
            Errors = new List<string>();
            // Numbers the default title after the visible fits: a client with three fits, one of
            // them hidden, gets 2 + 1 = 3.
            var count = client.Fits.Count(fit => !fit.IsHidden) +1;
            
            var defaultFitTitle = string.Format(Resources.DefaultFittingTitle_0, count);

            // The popup gets the visible fits' titles along with the default title, plus the two
            // callbacks that end it.
            fitEditTitleViewModel = new FitEditTitleViewModel(defaultFitTitle,client.Fits.Where(fit => !fit.IsHidden).Select(fit=>fit.FitInformation.Title).ToArray(), SaveFitTitle, CancelEditFitTitle);
            isTitleAssigned = false;
        }

        public void OnStepLoaded()
        {
            if (!isTitleAssigned)
            MessengerInstance.Send(new PopupMessage(fitEditTitleViewModel));
        }


        /// <summary>
        /// Always lets the wizard leave, and the selection is written even when going back.
        /// </summary>
        public bool OnClosingStep(bool isBack = false)
        {
            if (isBack)
            {
                isTitleAssigned = false;
            }
            fitInformation.FitType = Selected;
            return true;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Drops every messenger registration held for this instance.
            MessengerInstance.Unregister(this);
        }
        
        private void CancelEditFitTitle()
        {
            CloseFitTitleDialog();
            // The popup is closed first, then the back command runs with no parameter.
            backCommand.Execute(null);
        }

        private void SaveFitTitle(string title)
        {
            fitInformation.Title = title;
            // Marks the title as given, so later loads of this step skip the popup.
            isTitleAssigned = true;
            CloseFitTitleDialog();
        }
        
        private void CloseFitTitleDialog()
        {
            MessengerInstance.Send(new ClosePopupMessage());
        }
    }
}
