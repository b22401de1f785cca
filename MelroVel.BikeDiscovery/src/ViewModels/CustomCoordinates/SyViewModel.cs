/*
 * Wizard step for the Y coordinate of a GFU position's saddle. InputBase starts the editable Input
 * at the current value, and OnClosingStep writes it back only when the wizard moves forward.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.ViewModels.CustomCoordinates
{
    /// <summary>
    /// Lets the user input a custom Sy coordinate for a GFU position.
    /// </summary>
    public class SyViewModel : InputBase, IWizardStep
    {
        private readonly GfuPosition position;

        public SyViewModel(GfuPosition position, FitInformation fitInformation)
            : base(Resources.SyTitle, fitInformation, position.SaddlePosition.Y)
        {
            this.position = position;
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        public bool OnClosingStep(bool isBack = false)
        {
            // Going back discards the edit; returning true means this step never stops the wizard.
            if (!isBack)
                position.SaddlePosition.Y = Input;

            return true;
        }

        #endregion
    }
}
