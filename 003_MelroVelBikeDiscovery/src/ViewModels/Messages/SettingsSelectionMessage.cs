using MelroVel.BikeDiscovery.ViewModels.Enums;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    /// <summary>
    /// Carries the settings option chosen.
    /// </summary>
    public class SettingsSelectionMessage
    {
        public SettingsSelectionMessage(SettingsOptions selectedOption)
        {
            SelectedOption = selectedOption;
        }

        public SettingsOptions SelectedOption { get; private set; }
    }
}
