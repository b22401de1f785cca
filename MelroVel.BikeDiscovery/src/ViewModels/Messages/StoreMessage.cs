/*
 * Carries a store, and whether it is a new one, through the messenger, both fixed at construction.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class StoreMessage
    {
        public StoreMessage(Store store, bool isNewStore)
        {
            Store = store;
            IsNewStore = isNewStore;
        }

        public Store Store { get; private set; }

        public bool IsNewStore { get; private set; }
    }
}
