/*
 * Holds one settings option, fixed in the constructor; the private setter means other classes can
 * read it but not change it.
 */
using MelroVel.BikeDiscovery.ViewModels.Enums;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    /// <summary>
    /// Carries the settings option chosen.
    /// </summary>
    public class SettingsSelectionMessage
    {
        public SettingsSelectionMessage(SettingsType selectedOption)
        {
            SelectedOption = selectedOption;
        }

        public SettingsType SelectedOption { get; private set; }
    }
}
