/*
 * Sets up the fit-coordinate wizard on top of the steps WizardBase has already added. Every step
 * added here shares one FitData instance. For a new fit, the Sha, Sbx, Cpl and Rdb steps fill that
 * instance in. For an existing fit, the constructor computes those four values up front from the
 * first captured fit's positions and the saddle, using the aero-pad overloads for triathlon fits.
 * The recommended-products and details steps are appended last, and only then is navigation
 * initialized, because it indexes into the finished Steps list.
 */
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using MelroVel.BikeDiscovery.Models.Report;
using MelroVel.BikeDiscovery.ViewModels.Results;
using MelroVel.Services.Interfaces;

namespace MelroVel.BikeDiscovery.ViewModels.FitCoordinates
{
    public class FitCoordinateWizardViewModel : WizardBase
    {
        private readonly FitData fitData;

        public FitCoordinateWizardViewModel(IMessenger messenger, IDataLoader dataLoader, IReportManager reportManager, bool isNewClient, Common.DataHolder.Client client, bool isNewFit, Fit fit)
            : base(messenger, isNewClient, client, isNewFit, fit)
        {
            // Created before any step, so every step below receives the same instance and sees the
            // values the others write.
            this.fitData = new FitData();

            if (isNewFit)
            {
                this.Steps.Add(new ShaViewModel(this.fitData, this.Fit.FitInformation));
                this.Steps.Add(new SbxViewModel(this.fitData, this.Fit.FitInformation));
                this.Steps.Add(new CplViewModel(this.fitData, this.Fit.FitInformation));
                this.Steps.Add(new RdbViewModel(this.fitData, this.Fit.FitInformation));
            }
            else
            {
                // First() cannot throw here, because the base constructor has already added a
                // starting captured fit when the list was empty.
                var first = fit.CapturedFits.First();
                var saddle = fit.FitConfiguration.Saddle;
                var fitType = fit.FitInformation.FitType;
                var bikeAreasCalculator = new BikeAreasCalculator(first.Positions.SaddlePosition, first.Positions.HandleBarPosition);

                this.fitData.Sha = bikeAreasCalculator.CalculateSha(saddle.Thickness);
                this.fitData.Sbx = bikeAreasCalculator.CalculateSbx(saddle.ClampToNose);

                // The triathlon branch relies on the handlebar being an AeroPad, which the base
                // fit-type handler assigns for that type; the direct cast throws
                // InvalidCastException for any other handlebar type.
                if (fitType == FitType.TriathlonOrTimeTrial)
                {
                    var aeroPad = (AeroPad) fit.FitConfiguration.Handlebar;
                    this.fitData.Cpl = bikeAreasCalculator.CalculateCpl(saddle.ClampToNose, saddle.Thickness, aeroPad.ExtensionOverflow, aeroPad.PadHeight);
                    this.fitData.Rdb = bikeAreasCalculator.CalculateRdb(saddle.ClampToNose, saddle.Thickness, aeroPad.PadHeight);
                }
                else
                {
                    this.fitData.Cpl = bikeAreasCalculator.CalculateCpl(saddle.ClampToNose, saddle.Thickness);
                    this.fitData.Rdb = bikeAreasCalculator.CalculateRdb(saddle.ClampToNose, saddle.Thickness);
                }

            }

            this.Steps.Add(new RecommendedProductsViewModel(dataLoader, client.ClientInformation, this.Fit, this.fitData));
            this.Steps.Add(new DetailsViewModel(reportManager, dataLoader.Store, client, fit));

            // For an existing fit the steps are basic information, recommended products and
            // details, so navigation opens on details.
            this.InitializeNavigationLogic(isNewClient, isNewFit);
        }
    }
}
