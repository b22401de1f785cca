/*
 * Carries a chosen client and fit through the messenger, with flags telling whether each is new
 * and whether the fit runs in optimization mode.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class ClientAndFitSelectionMessage
    {
        public ClientAndFitSelectionMessage(Common.DataHolder.Client client, bool isNewClient, Fit fit, bool isNewFit, bool isOptimizationMode)
        {
            Client = client;
            IsNewClient = isNewClient;
            Fit = fit;
            IsNewFit = isNewFit;
            IsOptimizationMode = isOptimizationMode;
        }

        public Common.DataHolder.Client Client { get; private set; }

        public bool IsNewClient { get; private set; }

        public Fit Fit { get; private set; }

        public bool IsNewFit { get; private set; }

        /// <summary>
        /// HomeViewModel sets this from whether FitMode is FitMode.Optimization.
        /// </summary>
        public bool IsOptimizationMode { get; private set; }
    }
}
