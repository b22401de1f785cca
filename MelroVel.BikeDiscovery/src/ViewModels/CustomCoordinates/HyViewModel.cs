/*
 * Wizard step for the Y coordinate of a GFU position's handlebar. InputBase starts the editable
 * Input at the current value, and OnClosingStep copies it back only when the wizard moves forward.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.ViewModels.CustomCoordinates
{
    /// <summary>
    /// Lets the user input a custom Hy coordinate for a GFU position.
    /// </summary>
    public class HyViewModel : InputBase, IWizardStep
    {
        private readonly GfuPosition position;

        public HyViewModel(GfuPosition position, FitInformation fitInformation)
            : base(Resources.HyTitle, fitInformation, position.HandleBarPosition.Y)
        {
            this.position = position;
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        public bool OnClosingStep(bool isBack = false)
        {
            // Going back discards the typed value; returning true means this step never holds the
            // wizard.
            if (!isBack)
                position.HandleBarPosition.Y = Input;

            return true;
        }

        #endregion
    }
}
