/*
 * Bundles the application configuration with a store, so both travel together in one messenger
 * message.
 */
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class ConfigurationMessage
    {
        public ConfigurationMessage(ApplicationConfiguration applicationConfiguration, Store store)
        {
            ApplicationConfiguration = applicationConfiguration;
            Store = store;
        }

        public Store Store { get; private set; }

        public ApplicationConfiguration ApplicationConfiguration { get; private set; }
    }
}
