using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.Models
{
    /// <summary>
    /// Loads and saves the store on this machine.
    /// </summary>
    public interface IStoreLoader
    {
        bool TryToLoadFromLocal(ref Store store);

        void SaveLocal(Store store);
    }
}
