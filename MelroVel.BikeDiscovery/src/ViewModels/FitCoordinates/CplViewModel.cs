namespace MelroVel.BikeDiscovery.ViewModels.FitCoordinates
{
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.Common.DataHolder;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Common.ViewModels.Wizard;

    /// <summary>The cpl view model.</summary>
    public class CplViewModel : InputBase, IWizardStep
    {
        #region Fields

        /// <summary>The fit data.</summary>
        private readonly FitData fitData;

        #endregion

        #region Constructors and Destructors

        /// <summary>Initialize a new instance of the <see cref="CplViewModel"/> class.</summary>
        /// <param name="fitData">The fit data.</param>
        /// <param name="fitInformation">The fit information.</param>
        public CplViewModel(FitData fitData, FitInformation fitInformation)
            : base(Resources.CplTitle, fitInformation, fitData.Cpl)
        {
            // The base receives fitData.Cpl as it stood at construction. This step writes the
            // value back to the same fitData.
            this.fitData = fitData;
        }
        #endregion

        #region Public Methods

        /// <summary> The on step loaded.</summary>
        public void OnStepLoaded() { }

        /// <summary> The on closing step.</summary>
        /// <param name="isBack">The is back.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool OnClosingStep(bool isBack = false)
        {
            // Going back discards the entry and leaves the stored Cpl unchanged. Moving forward
            // stores Input. Closing is never vetoed.
            if (!isBack)
            {
                this.fitData.Cpl = this.Input;
            }

            return true;
        }
        #endregion
    }
}
