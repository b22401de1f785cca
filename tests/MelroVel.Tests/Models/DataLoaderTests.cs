/*
 * Runs the data loader against a fresh temporary folder for each test. WriteFiles serializes a
 * server configuration, a stock and a store there, and Loader joins the configuration, stock and
 * store loaders on that folder. Each test then calls LoadData, or LoadApplicationConfiguration and
 * Save, and checks the filtered stock, the search engine, the daily backups or the error event.
 * The constructor creates the folder and Dispose deletes it with everything the loader wrote.
 * xUnit builds a new instance per test, so no test sees another's files, and the Log collection
 * keeps these tests from running in parallel with the others in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorrezo.Geometry;
using Lorrezo.Xml.Serialization;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common.Accessors;
using MelroVel.Common.DataHolder;
using MelroVel.Services;
using MelroVel.Services.Errors;
using MelroVel.Tests.WebService;
using Xunit;

namespace MelroVel.Tests.Models
{
    /// <summary>
    /// The data loader over the real loaders as the ViewModelLocator joins them, with the web
    /// service not running: server configuration and stock come from the local files.
    /// </summary>
    [Collection("Log")]
    public class DataLoaderTests : IDisposable
    {
        /// <summary>
        /// Written both as the configuration's stock update date and as the stock's last update.
        /// </summary>
        private static readonly DateTime StockDate = new DateTime(2015, 6, 7);
        /// <summary>
        /// A new Guid per instance gives every test its own folder.
        /// </summary>
        private readonly string dataPath = Path.Combine(Path.GetTempPath(), "DataLoaderTests" + Guid.NewGuid());

        public DataLoaderTests()
        {
            Directory.CreateDirectory(dataPath);
            WebServiceAccessorsTests.RegisterContractForMono();
        }

        /// <summary>
        /// Shared with other tests. The configuration and stock loaders read the file names
        /// WriteFiles writes, and the store loader works in the same folder.
        /// </summary>
        internal static DataLoader Loader(string dataPath)
        {
            return new DataLoader(
                dataPath,
                new ConfigurationLoader(new WebServiceConfigurationAccessor(), Path.Combine(dataPath, "ServerConfiguration.xml"), WebServiceErrorHandlerFactory.Create()),
                new StockLoader(new WebServiceStockAccessor(100), Path.Combine(dataPath, "Stock.xml"), WebServiceErrorHandlerFactory.Create()),
                new StoreLoader(dataPath));
        }

        /// <summary>
        /// Brand 1 and 3 have a visible frame, brand 2 only a hidden one; the store picks brand 3.
        /// </summary>
        private void WriteFiles()
        {
            var brands = new List<Brand> { new Brand { ServerId = 1, Name = "A" }, new Brand { ServerId = 2, Name = "B" }, new Brand { ServerId = 3, Name = "C" } };
            // Takes a brand by its index in the list, not by its ServerId; every frame gets the
            // same two coordinates.
            Func<string, int, bool, Frame> frame = (name, brand, hidden) => new Frame { Name = name, Brand = brands[brand], IsHidden = hidden, HandleBarTubeCoordinate = new Coordinate(500, 600), SeatPostCoordinate = new Coordinate(0, 500) };
            // Brand B's only frame is hidden, and only brand C (ServerId 3) is picked by the
            // store; of the stems and seat posts, only the flagged one named Used should survive
            // the filtering.
            WriteFiles(dataPath, new Stock
                {
                    Brands = brands,
                    Frames = new List<Frame> { frame("A1", 0, false), frame("B1", 1, true), frame("C1", 2, false), frame("C2", 2, true) },
                    Stems = new List<Stem> { new Stem { Name = "Used", UsedByBikeFinder = true, Coordinate = new Coordinate(100, 0), Min = 10, Max = 30 }, new Stem { Name = "Unused" } },
                    SeatPosts = new List<SeatPost> { new SeatPost { Name = "Used", UsedByOptimization = true, Coordinate = new Coordinate(-20, 0), Min = 50, Max = 300 }, new SeatPost { Name = "Unused" } },
                    Saddles = new List<Saddle>(),
                    Handlebars = new List<Handlebar>()
                });
        }

        /// <summary>
        /// The server configuration (bar tolerance 20, seat tolerance 10), the stock and a store
        /// picking brand 3.
        /// </summary>
        internal static void WriteFiles(string dataPath, Stock stock)
        {
            Serializer.SerializeToXml(new ServerConfiguration { StockUpdateDate = StockDate, HandleBarThreshold = 20, SeatThreshold = 10, LastVersion = new Version(1, 0) }, Path.Combine(dataPath, "ServerConfiguration.xml"));
            stock.LastUpdate = StockDate;
            Serializer.SerializeToXml(stock, Path.Combine(dataPath, "Stock.xml"));
            // Saved through a StoreLoader on the same folder, in the form the data loader reads
            // back.
            new StoreLoader(dataPath).SaveLocal(new Store { Name = "Shop", ProviderIds = { 3 } });
        }

        [Fact]
        public void LoadDataReadsTheLocalFilesAndKeepsFiveDailyBackups()
        {
            WriteFiles();
            var backupPath = Path.Combine(dataPath, "Backup");
            Directory.CreateDirectory(backupPath);
            // Six old backups aged one to six days. After loading, the four newest stay next to
            // today's store backup, five files in all, while Old5 and Old6 are removed.
            for (var day = 1; day <= 6; day++)
            {
                var oldBackup = Path.Combine(backupPath, "Old" + day);
                File.WriteAllText(oldBackup, string.Empty);
                File.SetLastWriteTime(oldBackup, DateTime.Now.AddDays(-day));
            }

            var loader = Loader(dataPath);
            loader.LoadData();

            Assert.Equal(20, loader.ServerConfiguration.HandleBarThreshold);
            Assert.Equal("Shop", loader.Store.Name);
            // Brand B is left out because its only frame is hidden, while A stays even though the
            // store picks only provider 3.
            Assert.Equal(new[] { "A", "C" }, loader.Store.AvailableBrands.Select(brand => brand.Name));
            var backups = Directory.GetFiles(backupPath).Select(Path.GetFileName).OrderBy(name => name);
            // Sorting by name puts the Old files before Store_, whose name carries today's date.
            Assert.Equal(new[] { "Old1", "Old2", "Old3", "Old4", string.Format("Store_{0:yyyy-MM-dd}.xml", DateTime.Now) }, backups);
        }

        [Fact]
        public void FilteredStockAndSearchEngineFollowTheStoresProviders()
        {
            WriteFiles();
            var loader = Loader(dataPath);
            loader.LoadData();

            // Provider 3 leaves brand C alone, and the search engine drops C's hidden frame C2.
            Assert.Equal("C", loader.FilteredStock.Brands.Single().Name);
            Assert.Equal("C1", loader.SearchEngine.Stock.Frames.Single().Name);
            Assert.Equal("Used", loader.FilteredStock.Stems.Single().Name);
            Assert.Equal("Used", loader.FilteredStock.SeatPosts.Single().Name);

            // No provider chosen: every brand of the stock and every visible frame.
            loader.Store.ProviderIds.Clear();
            // Read again after the change, the filtered stock follows the emptied provider list.
            Assert.Equal(3, loader.FilteredStock.Brands.Count);
            Assert.Equal(new[] { "A1", "C1" }, loader.SearchEngine.Stock.Frames.Select(frame => frame.Name));
        }

        [Theory]
        [InlineData("ServerConfiguration.xml")]
        [InlineData("Stock.xml")]
        public void MissingLocalFileWithNoServiceRaisesErrorOccurredEvent(string missingFile)
        {
            WriteFiles();
            // With the web service not running, the deleted file cannot be fetched from it either.
            File.Delete(Path.Combine(dataPath, missingFile));
            var loader = Loader(dataPath);
            string error = null;
            loader.ErrorOccurredEvent += (sender, e) => error = e.Argument;

            loader.LoadData();

            Assert.Equal(Resources.CommunicationError, error);
            // The store stays unnamed, and no backup folder is made when a load fails.
            Assert.Empty(loader.Store.Name);
            Assert.False(Directory.Exists(Path.Combine(dataPath, "Backup")));
        }

        public void Dispose()
        {
            // Recursive, so the loader's backups and saved files are removed with the folder.
            Directory.Delete(dataPath, true);
        }

        [Fact]
        public void SaveDropsClientsWithoutLastNameAndWritesBothFiles()
        {
            var storeLoader = new StoreLoader(dataPath);
            var store = new Store();
            // The folder is still empty, so there is no store to load yet.
            Assert.False(storeLoader.TryToLoadFromLocal(ref store));
            // Only the store loader and the application configuration are used here, so the other
            // two loaders are null.
            var loader = new DataLoader(dataPath, null, null, storeLoader);
            loader.LoadApplicationConfiguration();
            var configuration = loader.ApplicationConfiguration;
            // The splash's second load keeps the object that the report manager sends with.
            loader.LoadApplicationConfiguration();
            Assert.Same(configuration, loader.ApplicationConfiguration);
            loader.Store.Clients.Add(new Client { ClientInformation = new ClientInformation { LastName = "Doe" } });
            // A client whose last name is empty is dropped by Save, so only Doe is read back.
            loader.Store.Clients.Add(new Client { ClientInformation = new ClientInformation { LastName = "" } });

            loader.Save();

            Assert.True(storeLoader.TryToLoadFromLocal(ref store));
            Assert.Equal("Doe", Assert.Single(store.Clients).ClientInformation.LastName);
            // Save also writes the application configuration beside the store.
            Assert.True(File.Exists(Path.Combine(dataPath, "ApplicationConfiguration.xml")));
        }
    }
}
