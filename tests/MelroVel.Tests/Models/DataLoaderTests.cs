using System;
using System.IO;
using MelroVel.BikeDiscovery.Models;
using MelroVel.Common.DataHolder;
using Xunit;

namespace MelroVel.Tests.Models
{
    /// <summary>
    /// LoadData builds the search engine with a MelroVelResourceManager, whose interface names WPF's
    /// StreamResourceInfo: it does not load under Mono, so only saving runs here.
    /// </summary>
    public class DataLoaderTests : IDisposable
    {
        private readonly string dataPath = Path.Combine(Path.GetTempPath(), "DataLoaderTests" + Guid.NewGuid());

        public DataLoaderTests()
        {
            Directory.CreateDirectory(dataPath);
        }

        public void Dispose()
        {
            Directory.Delete(dataPath, true);
        }

        [Fact]
        public void SaveDropsClientsWithoutLastNameAndWritesBothFiles()
        {
            var storeLoader = new StoreLoader(dataPath);
            var store = new Store();
            Assert.False(storeLoader.TryToLoadFromLocal(ref store));
            var loader = new DataLoader(dataPath, null, null, storeLoader);
            loader.LoadApplicationConfiguration();
            loader.Store.Clients.Add(new Client { ClientInformation = new ClientInformation { LastName = "Doe" } });
            loader.Store.Clients.Add(new Client { ClientInformation = new ClientInformation { LastName = "" } });

            loader.Save();

            Assert.True(storeLoader.TryToLoadFromLocal(ref store));
            Assert.Equal("Doe", Assert.Single(store.Clients).ClientInformation.LastName);
            Assert.True(File.Exists(Path.Combine(dataPath, "ApplicationConfiguration.xml")));
        }
    }
}
