/*
 * Keeps the home screen's client selector in step with the latest client list and the current fit
 * mode, and starts a new client with a new fit. A HomeViewModelMessage delivers the list; each
 * time one arrives, or the fit mode changes, the selector is rebuilt from the clients that are not
 * hidden. Creating a client sends the new client and fit, then a page-closed message, over the
 * shared messenger.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.ViewModels.Client;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using MelroVel.Common.ViewModels.Messages;

namespace MelroVel.BikeDiscovery.ViewModels
{
    public class HomeViewModel : ViewModelBase
    {
        private ClientSelectorViewModel clientSelectorViewModel;
        /// <summary>
        /// Full list with hidden clients included; filled by OnClientsReceived and read by the
        /// FitMode setter and OnNewClient, so a message has to arrive before either runs.
        /// </summary>
        private List<Common.DataHolder.Client> clients;
        private FitMode fitMode;

        public FitMode FitMode
        {
            get { return fitMode; }
            set
            {
                if (fitMode == value) return;
                fitMode = value;
                RaisePropertyChanged(()=>FitMode);
                // A new selector replaces the old one instead of having its mode updated.
                ClientSelectorViewModel = new ClientSelectorViewModel(MessengerInstance, fitMode, clients.Where(client=>!client.IsHidden));
            }
        }

        public ICommand NewClientCommand { get; private set; }

        public ClientSelectorViewModel ClientSelectorViewModel
        {
            get { return clientSelectorViewModel; }
            set
            {
                if (clientSelectorViewModel == value) return;
                clientSelectorViewModel = value;
                RaisePropertyChanged(()=>ClientSelectorViewModel);
            }
        }
        
        public HomeViewModel(IMessenger messenger) : base(messenger)
        {
            NewClientCommand = new RelayCommand(OnNewClient);
            MessengerInstance.Register<HomeViewModelMessage>(this, OnClientsReceived);
        }

        private void OnClientsReceived(HomeViewModelMessage message)
        {
            clients = message.Clients;
            ClientSelectorViewModel = new ClientSelectorViewModel(MessengerInstance, fitMode, clients.Where(client=>!client.IsHidden));
        }

        private void OnNewClient()
        {
            // The factory receives the full list, hidden clients included.
            var client = ClientFactory.Create(clients);
            var fit = FitFactory.Create(client.Fits, fitMode);
            // Marks both the client and the fit as new; the optimization flag is true only when
            // FitMode is FitMode.Optimization.
            MessengerInstance.Send(new ClientAndFitSelectionMessage(client, true, fit, true, FitMode == FitMode.Optimization));
            // Sent after the selection message, so the selection is already out when the page
            // closes.
            MessengerInstance.Send(new PageClosedMessage(false));
        }
    }
}
