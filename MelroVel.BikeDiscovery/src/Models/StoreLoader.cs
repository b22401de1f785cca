using System.IO;
using MelroVel.Common.DataHolder;
using Lorrezo.Xml.Serialization;

namespace MelroVel.BikeDiscovery.Models
{
    /// <summary>
    /// Keeps the store in Store.xml under the data path.
    /// </summary>
    public class StoreLoader : IStoreLoader
    {
        private const string StoreName = "Store.xml";

        private readonly string filePath;

        public StoreLoader(string dataPath)
        {
            filePath = Path.Combine(dataPath, StoreName);
        }

        /// <summary>
        /// Returns false and leaves the store as it is when there is no Store.xml yet.
        /// </summary>
        public bool TryToLoadFromLocal(ref Store store)
        {
            if (!File.Exists(filePath))
            {
                return false;
            }

            store = Serializer.DeserializeFromXml<Store>(filePath);
            return true;
        }

        public void SaveLocal(Store store)
        {
            Serializer.SerializeToXml(store, filePath);
        }
    }
}
