/*
 * Carries only the flag telling whether a store is new.
 */
namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class StoreModeMessage
    {
        public StoreModeMessage(bool isNewStore)
        {
            IsNewStore = isNewStore;
        }

        public bool IsNewStore { get; private set; }
    }
}
