/*
 * Wraps a Brand for display; Name reads Brand.Name on every access and raises no change
 * notifications.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Results
{
    public class BrandViewModel
    {
        public string Name
        {
            get { return Brand.Name; }
        }

        public Brand Brand { get; private set; }

        public BrandViewModel(Brand brand)
        {
            Brand = brand;
        }
    }
}
