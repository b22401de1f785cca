/*
 * Holds the clients whose last names start with one letter and builds a ClientViewModel for each,
 * in the order given. A client deleting itself removes it from Clients through
 * DeleteClientCommand; when the last one goes, the group executes the command it got from its
 * parent so the whole letter leaves the list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.BikeDiscovery.ViewModels.Client
{
    public class GroupedClientsViewModel : ViewModelBase
    {
        /// <summary>
        /// The parent's command; executing it with this group removes the group from the parent's
        /// collection.
        /// </summary>
        private readonly ICommand deleteLetterCommand;

        public string Letter { get; private set; }
        public ObservableCollection<ClientViewModel> Clients { get; private set; }

        public ICommand DeleteClientCommand { get; private set; }

        public GroupedClientsViewModel(IMessenger messenger, FitMode fitMode, char firstLetter, IEnumerable<Common.DataHolder.Client> clients, ICommand deleteLetterCommand)
            : base(messenger)
        {
            this.deleteLetterCommand = deleteLetterCommand;
            // Invariant culture keeps the letter the same whatever the user's locale.
            Letter = firstLetter.ToString(CultureInfo.InvariantCulture).ToUpper();

            Clients = new ObservableCollection<ClientViewModel>();
            // Handed to every child ClientViewModel as its delete command.
            DeleteClientCommand = new RelayCommand<ClientViewModel>(OnDeleteClient);

            foreach (Common.DataHolder.Client client in clients)
            {
                Clients.Add(new ClientViewModel(MessengerInstance, fitMode, client, DeleteClientCommand));
            }
        }

        private void OnDeleteClient(ClientViewModel client)
        {
            Clients.Remove(client);

            // Checked after each removal, so the group disappears as soon as its last client is
            // gone.
            if (Clients.Count == 0)
            {
                // Aucun enregistrement pour ce groupe, on le retire donc de la liste
                deleteLetterCommand.Execute(this);
            }
        }
    }
}
