/*
 * First choice offered to the user: create a new store or load an existing one, with each choice
 * sent as a StoreModeMessage whose flag is true for create and false for load.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using System.Windows.Input;

namespace MelroVel.BikeDiscovery.ViewModels
{
    public class CreateOrLoadStoreViewModel : ViewModelBase
    {
        public CreateOrLoadStoreViewModel(IMessenger messenger) : base(messenger)
        {
            CreateStoreCommand = new RelayCommand(CreateStore);
            // Désactive la possibilité de charger un store existant.

            LoadStoreCommand = new RelayCommand(LoadStore, () => false);
        }

        public ICommand CreateStoreCommand { get; private set; }
        public ICommand LoadStoreCommand { get; private set; }

        private void CreateStore()
        {
            MessengerInstance.Send(new StoreModeMessage(true));
        }

        private void LoadStore()
        {
            MessengerInstance.Send(new StoreModeMessage(false));
        }
    }
}
