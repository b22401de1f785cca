/*
 * Backs the configuration page: SMTP port, sender address and timeout, plus a brand list the user
 * can tick. It gets its data only from a ConfigurationMessage received on the messenger, and its
 * properties write straight into the received configuration and store. On close, the ticked
 * brands' server ids replace the store's provider id list and a page-closed message is sent.
 */
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.Helpers;
using MelroVel.Common.ViewModels.Messages;
using System.Collections.Generic;
using System.Windows.Input;

namespace MelroVel.BikeDiscovery.ViewModels
{
    public class ConfigurationViewModel : ViewModelBase
    {
        /// <summary>
        /// These four fields are null until a ConfigurationMessage arrives; every property and
        /// OnClosePage relies on that message having been received first.
        /// </summary>
        private ApplicationConfiguration applicationConfiguration;
        private List<BrandViewModel> brands;
        private Store store;
        private List<long> selectedBrands;

        public ICommand CloseCommand { get; set; }

        /// <summary>
        /// Port, FromAddress and Timeout read and write the Smtp section of the received
        /// configuration, so edits take effect on it at once, with no separate save here.
        /// </summary>
        public int Port
        {
            get { return applicationConfiguration.Smtp.Port; }
            set
            {
                if (value == applicationConfiguration.Smtp.Port)
                    return;

                applicationConfiguration.Smtp.Port = value;
                RaisePropertyChanged(() => Port);
            }
        }

        public string FromAddress
        {
            get { return applicationConfiguration.Smtp.FromAddress; }
            set
            {
                if (value == applicationConfiguration.Smtp.FromAddress)
                    return;

                applicationConfiguration.Smtp.FromAddress = value;
                RaisePropertyChanged(() => FromAddress);
            }
        }

        public int Timeout
        {
            get { return applicationConfiguration.Smtp.Timeout; }
            set
            {
                if (value == applicationConfiguration.Smtp.Timeout)
                    return;

                applicationConfiguration.Smtp.Timeout = value;
                RaisePropertyChanged(() => Timeout);
            }
        }

        public List<BrandViewModel> Brands
        {
            get { return brands; }
            set
            {
                // A reference check, so only a newly built list raises a notification.
                if (value == brands)
                    return;

                brands = value;
                RaisePropertyChanged(() => Brands);
            }
        }

        public ConfigurationViewModel(IMessenger messenger) : base(messenger)
        {
            // Registered in the constructor, so the page fills in whenever a configuration is
            // sent, including again after a later message.
            MessengerInstance.Register<ConfigurationMessage>(this, OnConfigurationReceived);
            CloseCommand = new RelayCommand(OnClosePage);
        }

        private void OnClosePage()
        {
            // A fresh list is built, so brands that were ticked and then cleared are dropped from
            // the result.
            selectedBrands = new List<long>();

            foreach (BrandViewModel brand in Brands)
            {
                if (brand.IsSelected)
                {
                    selectedBrands.Add(brand.Brand.ServerId);
                }
            }

            // Replaces the store's list rather than editing it; brand order follows the
            // name-sorted Brands list.
            store.ProviderIds = selectedBrands;
            MessengerInstance.Send(new PageClosedMessage(false));
        }

        private void OnConfigurationReceived(ConfigurationMessage message)
        {
            applicationConfiguration = message.ApplicationConfiguration;
            store = message.Store;
            // At this point the field refers to the store's own list, used only to tick the brands
            // already chosen.
            selectedBrands = message.Store.ProviderIds;
            // The Brands setter raises its notification here, while the list is still empty; the
            // later Add calls on a List raise none.
            Brands = new List<BrandViewModel>();

            BrandViewModel brandViewModel;

            // Brands are shown sorted by name, and a brand is ticked when its server id is already
            // in the store's provider ids.
            foreach (Brand brand in store.AvailableBrands.OrderBy(brand => brand.Name))
            {
                brandViewModel = new BrandViewModel(MessengerInstance, brand);

                if (selectedBrands.Contains(brand.ServerId))
                {
                    brandViewModel.IsSelected = true;
                }

                Brands.Add(brandViewModel);
            }
        }
    }
}
