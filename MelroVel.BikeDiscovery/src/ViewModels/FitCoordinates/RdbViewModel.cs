namespace MelroVel.BikeDiscovery.ViewModels.FitCoordinates
{
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.Common.DataHolder;
    using MelroVel.Common.ViewModels.Wizard;

    /// <summary>The rdb view model.</summary>
    public class RdbViewModel : InputBase, IWizardStep
    {
        #region Fields

        /// <summary>The fit data.</summary>
        private readonly FitData fitData;
        #endregion

        #region Constructors and Destructors

        /// <summary>Initialize a new instance of the <see cref="RdbViewModel"/> class.</summary>
        /// <param name="fitData">The fit data.</param>
        /// <param name="fitInformation">The fit information.</param>
        public RdbViewModel(FitData fitData, FitInformation fitInformation)
            : base(Resources.RdbTitle, fitInformation, fitData.Rdb)
        {
            // The base receives fitData.Rdb as it stood at construction. The sign of the stored
            // value is decided on close, not here.
            this.fitData = fitData;
        }
        #endregion

        #region Public Properties

        /// <summary>Gets or sets a value indicating whether is handlebar above.</summary>
        public bool IsHandlebarAbove { get; set; }

        #endregion

        #region Public Methods

        /// <summary>The on step loaded.</summary>
        public void OnStepLoaded() { }

        /// <summary>The on closing step.</summary>
        /// <param name="isBack">The is back.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool OnClosingStep(bool isBack = false)
        {
            // Going back leaves the stored Rdb unchanged. Closing is never vetoed.
            if (!isBack)
            {
                // The input is entered without a sign, and the flag picks it: with the handlebar
                // above, 25 is stored as -25; otherwise 25 is stored as 25.
                if (this.IsHandlebarAbove)
                {
                    this.fitData.Rdb = -this.Input;
                }
                else
                {
                    this.fitData.Rdb = this.Input;
                }
            }
            return true;
        }
        #endregion
    }
}
