/*
 * Tests the configuration, stock and unit-data loaders against a WCF service host started in the
 * constructor at the address configured for the generated client. Local files go into a new
 * temporary folder. A test makes the service fail by aborting the host partway through, and
 * Dispose aborts it again and deletes the folder. PushStock seeds the service through the stock
 * accessor, and through direct client calls for saddles and handlebars.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Lorrezo.Geometry;
using MelroVel.Common.Accessors;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ServiceReference;
using MelroVel.Services;
using MelroVel.Services.Errors;
using MelroVel.Tests.WebService;
using Xunit;

namespace MelroVel.Tests.Services
{
    /// <summary>
    /// The loaders over the web-service accessors and the stand-in service (stopped to make the
    /// service fail), with their local files in a fresh folder.
    /// </summary>
    [Collection("Log")]
    public class LoadersTests : IDisposable
    {
        /// <summary>
        /// Started anew for each test, so aborting it in one test does not affect the others.
        /// </summary>
        private readonly ServiceHost host;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public LoadersTests()
        {
            Directory.CreateDirectory(folder);
            WebServiceAccessorsTests.RegisterContractForMono();
            // The client is used only to read the configured endpoint address and is disposed
            // straight after.
            using (var client = new MelroVelServicesPortTypeClient())
            {
                host = MelroVel.WebService.Program.Start(client.Endpoint.Address.Uri);
            }
        }

        public void Dispose()
        {
            host.Abort();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConfigurationComesFromTheServiceThenFromTheLocalCopyThenNull()
        {
            string path = Path.Combine(folder, "ServerConfiguration.xml");
            new WebServiceConfigurationAccessor().PushData(new ServerConfiguration { Id = 5, SeatThreshold = 10, HandleBarThreshold = 20, LastVersion = new Version(1, 2) });

            // The first load fetches the configuration (Id 5) from the service and writes a local
            // copy at path.
            Assert.Equal(5, new ConfigurationLoader(new WebServiceConfigurationAccessor(), path, WebServiceErrorHandlerFactory.Create()).LoadConfiguration().Id);
            Assert.True(File.Exists(path));

            // With the host aborted, a new loader on the same path falls back to that copy, so
            // HandleBarThreshold is still 20.
            host.Abort();
            var loader = new ConfigurationLoader(new WebServiceConfigurationAccessor(), path, WebServiceErrorHandlerFactory.Create());
            Assert.Equal(20, loader.LoadConfiguration().HandleBarThreshold);
            File.Delete(path);
            // With no service and no file, the load returns null.
            Assert.Null(loader.LoadConfiguration());
        }

        [Fact]
        public void StockIsTakenFromTheLocalFileWhileItsDateMatchesAndReplacedFromTheServiceOtherwise()
        {
            var accessor = new WebServiceStockAccessor(10);
            Stock stock = PushStock(accessor);
            Brand brand = stock.Brands.Single();
            var loader = new StockLoader(accessor, Path.Combine(folder, "Stock.xml"), WebServiceErrorHandlerFactory.Create());
            DateTime first = new DateTime(2014, 1, 2), second = new DateTime(2014, 3, 4);
            Stock loaded;

            // The first load for the first date fetches from the service and caches the stock in
            // Stock.xml.
            Assert.True(loader.TryToLoadStock(first, out loaded));
            Assert.Equal("Emonda", loaded.Frames.Single().Name);
            // Renames the brand on the service only; the cached file keeps the old name.
            brand.Name = "Trek Bicycle";
            accessor.PushData(stock);

            // The same date is served from the local file, so the old brand name is still there.
            Assert.True(loader.TryToLoadStock(first, out loaded));
            Assert.Equal("Trek", loaded.Brands.Single().Name);
            // A different date fetches again, bringing the new name, and LastUpdate takes the date
            // that was requested.
            Assert.True(loader.TryToLoadStock(second, out loaded));
            Assert.Equal("Trek Bicycle", loaded.Brands.Single().Name);
            Assert.Equal(second, loaded.LastUpdate);
        }

        [Fact]
        public void ACatalogueWithNoSaddlesStillLoadsItsFrames()
        {
            // Empty lists reach the client as null.
            var accessor = new WebServiceStockAccessor(10);
            var brand = new Brand { Name = "Trek" };
            accessor.PushData(new Stock { Brands = new List<Brand> { brand }, Frames = new List<Frame> { new Frame { Name = "Emonda", Brand = brand, HandleBarTubeCoordinate = new Coordinate(), SeatPostCoordinate = new Coordinate() } }, Stems = new List<Stem>(), SeatPosts = new List<SeatPost>() });
            Stock stock;

            Assert.True(new StockLoader(accessor, Path.Combine(folder, "Stock.xml"), WebServiceErrorHandlerFactory.Create()).TryToLoadStock(new DateTime(2014, 1, 2), out stock));
            Assert.Equal("Emonda", stock.Frames.Single().Name);
            // The empty saddle and stem lists come back as empty lists rather than null.
            Assert.Empty(stock.Saddles);
            Assert.Empty(stock.Stems);
        }

        [Fact]
        public void AFailingServiceRestoresTheOldFileOnReloadAndLeavesNoCacheOnUpdate()
        {
            string path = Path.Combine(folder, "Stock.xml");
            var accessor = new WebServiceStockAccessor(10);
            PushStock(accessor);
            var loader = new StockLoader(accessor, path, WebServiceErrorHandlerFactory.Create());
            Stock stock;
            // Caches the stock under the first date before the service goes down.
            Assert.True(loader.TryToLoadStock(new DateTime(2014, 1, 2), out stock));
            host.Abort();

            // The reload fails, but the stock passed by ref is refilled from the old file, and the
            // temporary backup copy is removed afterwards.
            Assert.False(loader.TryToReload(ref stock));
            Assert.Equal("Trek", stock.Brands.Single().Name);
            Assert.False(File.Exists(path + "_BackupByApp"));

            // Loading for a new date fails, gives null, and leaves no Stock.xml behind.
            Assert.False(loader.TryToLoadStock(new DateTime(2015, 1, 2), out stock));
            Assert.Null(stock);
            Assert.False(File.Exists(path));

            // With no local file there is nothing to back up or restore.
            stock = new Stock { LastUpdate = new DateTime(2015, 1, 2) };
            Assert.False(loader.TryToReload(ref stock));
            Assert.Null(stock);
            Assert.False(File.Exists(path));
        }

        /// <summary>
        /// Pushes one brand with one frame, stem and seat post, and returns the pushed stock so a
        /// test can change it and push it again.
        /// </summary>
        private static Stock PushStock(WebServiceStockAccessor accessor)
        {
            var brand = new Brand { Name = "Trek" };
            var stock = new Stock
            {
                Brands = new List<Brand> { brand },
                Frames = new List<Frame> { new Frame { Name = "Emonda", Brand = brand, HandleBarTubeCoordinate = new Coordinate(380, 560), SeatPostCoordinate = new Coordinate(-150, 540) } },
                Stems = new List<Stem> { new Stem { Name = "Stem 100", Coordinate = new Coordinate(10, 20), Min = 5, Max = 30 } },
                SeatPosts = new List<SeatPost> { new SeatPost { Name = "Setback 25", Coordinate = new Coordinate(-25, 0) } }
            };
            accessor.PushData(stock);
            // Catalogue saddles and handlebars come from the server; they are put there through the client.
            using (var client = new MelroVelServicesPortTypeClient())
            {
                client.createSaddle(AccessorHelper.ToSaddleRequest(new Saddle { Name = "Arione" }));
                client.createHandlebar(AccessorHelper.ToHandleBarRequest(new CourseBar { Name = "Course", Width = 420 }));
            }
            return stock;
        }

        [Fact]
        public void UnitConfigurationsAreCreatedSavedAndReadBackFromTheirFile()
        {
            var loader = new UnitDataLoader(folder, WebServiceErrorHandlerFactory.Create());
            // Loading when no file exists creates UnitConfigurations.xml in the folder.
            loader.Load();
            Assert.True(File.Exists(Path.Combine(folder, "UnitConfigurations.xml")));

            loader.UnitConfigurations.ActiveConfiguration = new MelroVel.Common.Configurations.GfuConfiguration { SerialNumber = "GFU-7" };
            // Saving writes the active configuration, and a second loader on the same folder reads
            // the serial number back.
            loader.Save();

            var reader = new UnitDataLoader(folder, WebServiceErrorHandlerFactory.Create());
            reader.Load();
            Assert.Equal("GFU-7", reader.UnitConfigurations.ActiveConfiguration.SerialNumber);
        }
    }
}
