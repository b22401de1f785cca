/*
 * Wizard step for the X coordinate of a GFU position's saddle. InputBase starts the editable Input
 * at the current value, and OnClosingStep stores it back only when the wizard moves forward.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.ViewModels.CustomCoordinates
{
    /// <summary>
    /// Lets the user input a custom Sx coordinate for a GFU position.
    /// </summary>
    public class SxViewModel : InputBase, IWizardStep
    {
        private readonly GfuPosition position;

        public SxViewModel(GfuPosition position, FitInformation fitInformation)
            :base(Resources.SxTitle, fitInformation, position.SaddlePosition.X)
        {
            this.position = position;
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        public bool OnClosingStep(bool isBack = false)
        {
            // Going back keeps the old coordinate; the step always returns true, so it never
            // blocks navigation.
            if (!isBack)
                position.SaddlePosition.X = Input;

            return true;
        }

        #endregion
    }
}
