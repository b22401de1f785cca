/*
 * Wizard step for the X coordinate of a GFU position's handlebar. InputBase starts the editable
 * Input at the position's current value, and OnClosingStep writes it back only when the wizard
 * moves forward.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.ViewModels.CustomCoordinates
{
    /// <summary>
    /// Lets the user input a custom Hx coordinate for a GFU position.
    /// </summary>
    public class HxViewModel : InputBase, IWizardStep
    {
        private readonly GfuPosition position;

        public HxViewModel(GfuPosition position, FitInformation fitInformation)
            : base(Resources.HxTitle, fitInformation, position.HandleBarPosition.X)
        {
            this.position = position;
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        public bool OnClosingStep(bool isBack = false)
        {
            // Going back leaves the position as it was; the step always returns true, so it never
            // blocks navigation.
            if (!isBack)
                position.HandleBarPosition.X = Input;

            return true;
        }

        #endregion
    }
}
