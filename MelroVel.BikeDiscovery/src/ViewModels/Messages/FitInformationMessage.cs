namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    #region Using Directives

    using MelroVel.Common.DataHolder;

    #endregion

    /// <summary>
    /// A message about sending the fit information.
    /// </summary>
    public class FitInformationMessage
    {
        /// <summary>
        /// Carries a fit's information and whether it is a new fit. Both are fixed here because the
        /// setters are private.
        /// </summary>
        public FitInformationMessage(FitInformation fitInformation, bool isNewFit)
        {
            FitInformation = fitInformation;
            IsNewFit = isNewFit;
        }

        /// <summary>
        /// Gets the fit information.
        /// </summary>
        /// <value>The fit information.</value>
        public FitInformation FitInformation { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is a new fit.
        /// </summary>
        /// <value><c>true</c> if this instance is new; otherwise, <c>false</c>.</value>
        public bool IsNewFit { get; private set; }
    }
}
