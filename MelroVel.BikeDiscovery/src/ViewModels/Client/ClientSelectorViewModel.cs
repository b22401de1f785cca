/*
 * Builds the client list shown to the user, split into groups by the first letter of each client's
 * last name. Each group is a GroupedClientsViewModel that receives this class's delete command, so
 * a group that becomes empty can ask to be removed from ClientsViewModels.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ViewModels.Messages;
using Lorrezo;

namespace MelroVel.BikeDiscovery.ViewModels.Client
{
    public class ClientSelectorViewModel : ViewModelBase
    {
        private ObservableCollection<GroupedClientsViewModel> clientsViewModels;

        public ICommand DeleteClientViewModelCommand { get; private set; }

        /// <summary>
        /// Users ordered by letter (the first letter of the last name) of their name.
        /// </summary>
        public ObservableCollection<GroupedClientsViewModel> ClientsViewModels
        {
            get { return clientsViewModels; }
            set
            {
                // Equals here compares collection references, so assigning the same collection
                // again raises no notification.
                if (Equals(value, clientsViewModels))
                    return;

                clientsViewModels = value;
                RaisePropertyChanged(() => ClientsViewModels);
            }
        }

        public ClientSelectorViewModel(IMessenger messenger, FitMode fitMode, IEnumerable<Common.DataHolder.Client> clients)
            : base(messenger)
        {
            ClientsViewModels = new ObservableCollection<GroupedClientsViewModel>();
            // Created before the loop because every group is given this command when it is built.
            DeleteClientViewModelCommand = new RelayCommand<GroupedClientsViewModel>(OnDeleteClientsViewModel);

            // Clients with a null or empty last name are skipped, since they have no first letter.
            // The key is the upper-cased first character, so "smith" and "Stone" both fall into
            // group 'S'; groups are ordered by that character and clients within a group by last
            // name.
            foreach (IGrouping<char, Common.DataHolder.Client> grouping in clients
                .Where(client => !client.ClientInformation.LastName.IsNullOrEmpty())
                .GroupBy(client => client.ClientInformation.LastName.ToUpperInvariant()[0])
                .OrderBy(grouping => grouping.Key))
            {
                ClientsViewModels.Add(new GroupedClientsViewModel(
                    messenger,
                    fitMode,
                    grouping.Key,
                    grouping.OrderBy(client => client.ClientInformation.LastName),
                    DeleteClientViewModelCommand));
            }
        }

        /// <summary>
        /// Called by a group through the shared command once it has no clients left.
        /// </summary>
        private void OnDeleteClientsViewModel(GroupedClientsViewModel groupedClientsViewModel)
        {
            ClientsViewModels.Remove(groupedClientsViewModel);
        }
    }
}
