/*
 * Loads and keeps the application's data: the server configuration, the product stock, the local
 * store and the application configuration file under the data path. LoadData must succeed before
 * FilteredStock or SearchEngine is read, because both build from the stock and the search engine
 * that it sets. If loading fails, LoadData raises ErrorOccurredEvent and returns before the search
 * engine and store are rebuilt. Save removes clients without a last name, writes the store, and
 * then writes the application configuration.
 */
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common;
using MelroVel.Common.DataHolder;
using MelroVel.Services;
using MelroVel.Services.Interfaces;
using MelroVel.Services.SearchEngine;
using Lorrezo;
using Lorrezo.Configurations;
using Lorrezo.Log;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace MelroVel.BikeDiscovery.Models
{
    public class DataLoader : IBikeDiscoveryDataLoader
    {
        private const string ApplicationConfigurationName = "ApplicationConfiguration.xml";

        private readonly string dataPath;
        private Store store;
        private Stock stock;
        private readonly IStoreLoader storeLoader;
        private readonly IStockLoader stockLoader;
        private readonly IConfigurationLoader configurationLoader;
        private ISearchEngine searchEngine;

        public event EventHandler<GenericEventArgs<string>> ErrorOccurredEvent;

        public ApplicationConfiguration ApplicationConfiguration { get; private set; }

        public Store Store
        {
            get { return store; }
        }

        /// <summary>
        /// Not cached: every read builds a new filtered Stock.
        /// </summary>
        public Stock FilteredStock { get { return FilterStock(); } }

        public ServerConfiguration ServerConfiguration { get; private set; }

        public IUnitDataLoader UnitDataLoader { get; private set; }

        public ISearchEngine SearchEngine
        {
            get
            {
                // The engine's stock is replaced on every access, so it always reflects the
                // current provider selection of the store.
                searchEngine.Stock = FilterStock();
                return searchEngine;
            }
        }

        public DataLoader(string dataPath, IConfigurationLoader configurationLoader, IStockLoader stockLoader, IStoreLoader storeLoader)
        {
            this.dataPath = dataPath;
            store = new Store();
            this.configurationLoader = configurationLoader;
            this.stockLoader = stockLoader;
            this.storeLoader = storeLoader;
            UnitDataLoader = null;
        }

        public void LoadApplicationConfiguration()
        {
            // Read once: the report manager and the configuration page share the first object.
            if (ApplicationConfiguration != null)
            {
                return;
            }

            var filePath = Path.Combine(dataPath, ApplicationConfigurationName);
            var service = new XmlFileConfigurationService<ApplicationConfiguration>(filePath);

            service.Load(true);

            ApplicationConfiguration = service.Configuration;
            LorrezoLog.Write("Application configuration loaded.", Level.Info, "Configuration", ApplicationConfiguration);
        }

        /// <summary>
        /// Writes to the same file that LoadApplicationConfiguration reads, overwriting it with the
        /// in-memory object.
        /// </summary>
        public void SaveApplicationConfiguration()
        {
            var filePath = Path.Combine(dataPath, ApplicationConfigurationName);
            var service = new XmlFileConfigurationService<ApplicationConfiguration>(filePath) { Configuration = ApplicationConfiguration };

            service.Save();
            LorrezoLog.Write("Application configuration saved.", Level.Info, "Configuration", ApplicationConfiguration);
        }

        public void LoadData()
        {
            ServerConfiguration = configurationLoader.LoadConfiguration();

            // If the configuration is null, the stock loader is never called, so the short-circuit
            // also avoids reading StockUpdateDate from null.
            if (ServerConfiguration == null || !stockLoader.TryToLoadStock(ServerConfiguration.StockUpdateDate, out stock))
            {
                EventRaiser.RaiseEvent(this, ErrorOccurredEvent,
                    new GenericEventArgs<string>(Resources.CommunicationError));
                return;
            }
            LorrezoLog.Write("ServerConfiguration and stock loaded.", Level.Info);

            searchEngine = new SearchEngine(ServerConfiguration.HandleBarThreshold, ServerConfiguration.SeatThreshold, new MelroVelResourceManager(Resources.ResourceManager, Resources.Culture));

            // The previous store is replaced, and a backup is taken only when the local load
            // reports success.
            store = new Store();
            if (storeLoader.TryToLoadFromLocal(ref store))
                Backup();

            // Only brands that have at least one visible frame, matched by ServerId, are offered;
            // a brand whose frames are all hidden is left out. The order follows stock.Brands.
            store.AvailableBrands = new List<Brand>();
            foreach (var brand in stock.Brands.Where(brand => stock.Frames.Any(frame => !frame.IsHidden && frame.Brand.ServerId == brand.ServerId)))
            {
                store.AvailableBrands.Add(brand);
            }
        }

        /// <summary>
        /// Keeps at most one copy of Store.xml per day, then deletes everything in the Backup
        /// folder except the five most recently written files. Any failure is logged and swallowed,
        /// so LoadData carries on without a backup.
        /// </summary>
        private void Backup()
        {
            try
            {
                var directoryPath = Path.Combine(dataPath, "Backup");
                if (!Directory.Exists(directoryPath))
                    Directory.CreateDirectory(directoryPath);

                var filePath = Path.Combine(directoryPath, string.Format("Store_{0:yyyy-MM-dd}.xml", DateTime.Now));
                if (!File.Exists(filePath))
                {
                    var currentFilePath = Path.Combine(dataPath, "Store.xml");
                    File.Copy(currentFilePath, filePath);
                    // The copy's write time is set to now so that the newest-first sort reflects
                    // when the backup was made, not when Store.xml last changed.
                    File.SetLastWriteTime(filePath, DateTime.Now);
                }

                // Every file in the folder counts toward the five, whatever its name; with seven
                // files, the two oldest are deleted.
                var files = new DirectoryInfo(directoryPath).GetFiles().OrderByDescending(x => x.LastWriteTime).Skip(5);
                foreach (var file in files)
                    file.Delete();                
            }
            catch (Exception e)
            {
                LorrezoLog.Write("Unable to backup file.", e, Level.Error);
            }
        }

        public void Save()
        {
            // This also changes the in-memory store, so unnamed clients disappear from the running
            // application and not only from the saved file.
            store.Clients.RemoveAll(client => client.ClientInformation.LastName.IsNullOrEmpty());
            storeLoader.SaveLocal(store);

            SaveApplicationConfiguration();
        }

        public void LoadImages()
        {
        }

        public void Cleanup()
        {
        }

        /// <summary>
        /// Returns a new Stock that shares Brands with the loaded stock and has new lists of
        /// visible frames and of seat posts and stems used by the bike finder or by optimization.
        /// When the store has any provider ids, brands become the store's providers and frames are
        /// narrowed to those brands by ServerId.
        /// </summary>
        private Stock FilterStock()
        {
            var filteredStock = new Stock
            {
                LastUpdate = stock.LastUpdate,
                Brands = stock.Brands,
                Frames = stock.Frames.Where(frame => !frame.IsHidden).ToList(),
                SeatPosts = stock.SeatPosts.Where(seatPost => seatPost.UsedByBikeFinder || seatPost.UsedByOptimization).ToList(),
                Stems = stock.Stems.Where(stem => stem.UsedByBikeFinder || stem.UsedByOptimization).ToList()
            };

            if (Store.ProviderIds.Count > 0)
            {
                filteredStock.Brands = Store.Providers.ToList();
                filteredStock.Frames = filteredStock.Frames.Where(frame => filteredStock.Brands.Exists(brand => brand.ServerId == frame.Brand.ServerId)).ToList();
            }

            return filteredStock;
        }
    }
}
