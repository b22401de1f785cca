/*
 * Builds the step list for a wizard that collects custom bike coordinates and then shows product
 * recommendations and fit details. The constructor fills Steps in display order and only then
 * hands control to the base navigation setup.
 */
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Models.Report;
using MelroVel.BikeDiscovery.ViewModels.Results;
using MelroVel.Common.DataHolder;
using MelroVel.Services.Interfaces;

namespace MelroVel.BikeDiscovery.ViewModels.CustomCoordinates
{
	public class CustomCoordinatesWizardViewModel : WizardBase
	{
		public CustomCoordinatesWizardViewModel(IMessenger messenger, IDataLoader dataLoader, IReportManager reportManager, bool isNewClient, Common.DataHolder.Client client, bool isNewFit, Fit fit)
			: base(messenger, isNewClient, client, isNewFit, fit)
		{
		    // Only a new fit gets the four coordinate entry steps; an existing fit starts directly
		    // at the recommendations.
		    if (isNewFit)
		    {
                Steps.Add(new SxViewModel(BikePosition, Fit.FitInformation));
                Steps.Add(new HxViewModel(BikePosition, Fit.FitInformation));
                Steps.Add(new SyViewModel(BikePosition, Fit.FitInformation));
                Steps.Add(new HyViewModel(BikePosition, Fit.FitInformation));
		    }
            Steps.Add(new RecommendedProductsViewModel(dataLoader, client.ClientInformation, Fit, null));
            Steps.Add(new DetailsViewModel(reportManager, dataLoader.Store, client, Fit));

			// Called last, once Steps holds every entry for this fit.
			InitializeNavigationLogic(isNewClient, isNewFit);
		}

    }
}
