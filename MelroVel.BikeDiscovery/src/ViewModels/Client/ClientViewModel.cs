/*
 * Presents one client in the list, with its visible fits for the current fit mode, and handles
 * opening, starting a new fit and deleting the client. Deletion goes through a Yes/No dialog sent
 * on the messenger; on Yes the client is hidden, a save is requested and the parent group's
 * command removes this view model. Fits get their own delete command so they can remove themselves
 * from Fits.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.ViewModels.Fitting;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using MelroVel.Common.ViewModels.Messages;
using Lorrezo.Log;
using log4net.Core;

namespace MelroVel.BikeDiscovery.ViewModels.Client
{
    public class ClientViewModel : ViewModelBase
    {
        private readonly FitMode fitMode;
        /// <summary>
        /// The data object shared with the FitViewModel children and with the messages this class
        /// sends.
        /// </summary>
        private readonly Common.DataHolder.Client client;
        /// <summary>
        /// Supplied by the parent GroupedClientsViewModel; executing it with this instance removes
        /// it from the group.
        /// </summary>
        private readonly ICommand deleteClientViewModelCommand;
        private readonly ICommand deleteFitCommand;

        public string FullName
        {
            get
            {
                // Built from the current ClientInformation each time, so later name edits show up;
                // a missing name part simply leaves a blank.
                return
                    string.Format("{0} {1}", client.ClientInformation.FirstName, client.ClientInformation.LastName);
            }
        }

        public ObservableCollection<FitViewModel> Fits { get; private set; }

        public ICommand OpenCommand { get; private set; }
        public ICommand NewFitCommand { get; private set; }
        public ICommand DeleteCommand { get; private set; }

        public ClientViewModel(IMessenger messenger, FitMode fitMode, Common.DataHolder.Client client,
                               ICommand deleteClientViewModelCommand)
            : base(messenger)
        {
            this.fitMode = fitMode;
            this.client = client;
            this.deleteClientViewModelCommand = deleteClientViewModelCommand;

            Fits = new ObservableCollection<FitViewModel>();
            deleteFitCommand = new RelayCommand<FitViewModel>(OnDeleteFit);
            OpenCommand = new RelayCommand(OnOpen);
            NewFitCommand = new RelayCommand(OnNewFit);
            DeleteCommand = new RelayCommand(OnDelete);

            // Only fits that are not hidden and match the fit mode this list was built for are
            // shown.
            foreach (Fit fit in this.client.Fits.Where(fit => fit.IsHidden == false && fit.FitMode == fitMode))
            {
                Fits.Add(new FitViewModel(MessengerInstance, this.fitMode, this.client, fit, deleteFitCommand));
            }
        }

        /// <summary>
        /// Opening a client acts the same as starting a new fit.
        /// </summary>
        private void OnOpen()
        {
            CreateNewFit();
        }

        private void OnDelete()
        {
            // The dialog carries OnDeleteConfirmed as its callback, so nothing is deleted until
            // the user answers.
            DialogMessage message = new DialogMessage(
                string.Format(Properties.Resources.DeleteClientConfirmation, FullName),
                OnDeleteConfirmed)
                                        {
                                            Button = MessageBoxButton.YesNo,
                                            Caption = Properties.Resources.DeleteClientCaption,
                                            Icon = MessageBoxImage.Question
                                        };
            MessengerInstance.Send(message);
        }

        private void OnNewFit()
        {
            CreateNewFit();
        }

        private void CreateNewFit()
        {
            // The new fit is made from the client's existing fits and the current mode.
            Fit fit = FitFactory.Create(client.Fits, fitMode);
            // The last argument is true only in custom-coordinates mode.
            MessengerInstance.Send(new ClientAndFitSelectionMessage(client, false, fit, true,
                                                                    fitMode == FitMode.CustomCoordinates));
            // Sent after the selection message, so the selection is published before the page is
            // reported closed.
            MessengerInstance.Send(new PageClosedMessage(false));
        }

        private void OnDeleteConfirmed(MessageBoxResult result)
        {
            // Any answer other than Yes leaves the client untouched.
            if (result == MessageBoxResult.Yes)
            {
                // The client is hidden, not removed from the data, and the save request then
                // persists that flag.
                client.IsHidden = true;
                MessengerInstance.Send(new SaveMessage());
                // Run after the save so the view model leaves its group only once the change has
                // been sent; an emptied group then removes itself too.
                deleteClientViewModelCommand.Execute(this);
                // The logged entry records the client's information and measurement as they stood
                // when deleted.
                LorrezoLog.Write("Client deleted", Level.Info,
                                "Client Information", client.ClientInformation,
                                "Client Measurement", client.Measurement);
            }
        }

        /// <summary>
        /// Reached through the command passed to each FitViewModel; only the view-model entry is
        /// removed here.
        /// </summary>
        private void OnDeleteFit(FitViewModel fitViewModel)
        {
            Fits.Remove(fitViewModel);
        }
    }
}
