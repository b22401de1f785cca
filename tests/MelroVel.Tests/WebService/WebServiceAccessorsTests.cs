/*
 * Checks the MelroVel web-service accessors end to end. The constructor starts the service that
 * MelroVel.WebService.Program.Start hosts at the URI of the generated client's endpoint, and
 * Dispose aborts it, so every test talks to its own host. Each test pushes domain objects through
 * an accessor, which gives them the server ids the test then reads. It loads them back through the
 * same or a new accessor and compares the results field by field. Under Mono the service contract
 * must be registered in Mono's lookup cache before any client is built, which the constructor does
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Lorrezo.Geometry;
using MelroVel.Common.Accessors;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ServiceReference;
using Xunit;

namespace MelroVel.Tests.WebService
{
    /// <summary>
    /// The web-service accessors against the stand-in service, started afresh for each test at the
    /// address of the client's endpoint setting (app.config).
    /// </summary>
    [Collection("Log")]
    public class WebServiceAccessorsTests : IDisposable
    {
        /// <summary>
        /// One host per test instance; xUnit calls Dispose after each test.
        /// </summary>
        private readonly ServiceHost host;

        public WebServiceAccessorsTests()
        {
            // Must run before the client is built, since building it reads the endpoint setting,
            // and with it the contract, under Mono.
            RegisterContractForMono();
            // The client is only used for its configured address and is disposed without ever
            // being opened.
            using (var client = new MelroVelServicesPortTypeClient())
            {
                host = MelroVel.WebService.Program.Start(client.Endpoint.Address.Uri);
            }
        }

        public void Dispose()
        {
            // Abort stops the host at once, without waiting for open channels, freeing the address
            // for the next test's host.
            host.Abort();
        }

        /// <summary>
        /// Mono finds the contract that the endpoint setting names by scanning the types of every
        /// loaded assembly, which fails on MelroVel.Common (its WPF views do not load under Mono), so
        /// the contract is put in Mono's lookup cache first. .NET needs none of this.
        /// </summary>
        internal static void RegisterContractForMono()
        {
            Assembly serviceModel = typeof(ServiceHost).Assembly;
            Type namedType = serviceModel.GetType("System.ServiceModel.Configuration.NamedConfigType");
            // Only Mono's System.ServiceModel has this type; on .NET the lookup returns null and
            // nothing is registered.
            if (namedType == null)
            {
                return;
            }
            // The cache is a private static field read by reflection; as a non-generic IList it
            // takes the entry type without naming it.
            var cache = (IList)serviceModel.GetType("System.ServiceModel.Configuration.ConfigUtil").GetField("cached_named_config_types", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Locking the list keeps two calls of this method from adding at once.
            lock (cache)
            {
                // Every test constructor calls this, so the check keeps one entry for the contract
                // type instead of adding one per test.
                if (!cache.Cast<object>().Any(entry => typeof(MelroVelServicesPortType).Equals(namedType.GetProperty("Type").GetValue(entry, null))))
                {
                    object entry = Activator.CreateInstance(namedType);
                    // The value 1 is turned into Category's enum through the property's own type,
                    // so that enum never has to be named.
                    namedType.GetProperty("Category").SetValue(entry, Enum.ToObject(namedType.GetProperty("Category").PropertyType, 1), null);
                    // The name is paired with the generated contract type, so a lookup by that
                    // name no longer scans the assemblies.
                    namedType.GetProperty("Name").SetValue(entry, "ServiceReference.MelroVelServicesPortType", null);
                    namedType.GetProperty("Type").SetValue(entry, typeof(MelroVelServicesPortType), null);
                    cache.Add(entry);
                }
            }
        }

        [Fact]
        public void ServerConfigurationPushedIsReadBack()
        {
            var accessor = new WebServiceConfigurationAccessor();
            // A UTC date lets the test check that both the value and its Kind survive the round
            // trip.
            var stockDate = new DateTime(2011, 3, 3, 14, 5, 9, DateTimeKind.Utc);
            accessor.PushData(new ServerConfiguration { Id = 3, StockUpdateDate = stockDate, SeatThreshold = 10, HandleBarThreshold = 20, LastVersion = new Version(2, 1, 5), FtpBasePath = "/stock" });

            ServerConfiguration read = accessor.LoadConfiguration();

            Assert.Equal(3, read.Id);
            Assert.Equal(stockDate, read.StockUpdateDate);
            Assert.Equal(DateTimeKind.Utc, read.StockUpdateDate.Kind);
            Assert.Equal(20, read.HandleBarThreshold);
            Assert.Equal(new Version(2, 1, 5), read.LastVersion);
            Assert.Equal("/stock", read.FtpBasePath);
        }

        [Fact]
        public void StockPushedIsLoadedPageByPageAndASecondPushUpdates()
        {
            var accessor = new WebServiceStockAccessor(1);
            var brand = new Brand { Name = "Trek" };
            var stock = new Stock
            {
                Brands = new List<Brand> { brand },
                Frames = new List<Frame>
                {
                    new Frame { Name = "Emonda", Size = "54", Brand = brand, FrameType = FrameType.Road, HandleBarTubeCoordinate = new Coordinate(380, 560), SeatPostCoordinate = new Coordinate(-150, 540), HandleBarTubeAngle = 73.5f },
                    new Frame { Name = "Speed Concept", Brand = brand, IsMale = true, HandleBarTubeCoordinate = new Coordinate(), SeatPostCoordinate = new Coordinate(), ModelYear = 2014 }
                },
                Stems = new List<Stem> { new Stem { Name = "Stem 100", Coordinate = new Coordinate(10, 20), Length = 100, Angle = -6, Max = 30 } },
                SeatPosts = new List<SeatPost> { new SeatPost { Name = "Setback 25", Coordinate = new Coordinate(-25, 0), UsedByOptimization = true } }
            };
            accessor.PushData(stock);
            // Pushing the same stock again after renaming the brand must update the server's brand
            // rather than add one: Single below fails on a duplicate.
            brand.Name = "Trek Bicycle";
            accessor.PushData(stock);
            // Catalogue saddles and handlebars come from the server; they are put there through the client.
            using (var client = new MelroVelServicesPortTypeClient())
            {
                client.createSaddle(AccessorHelper.ToSaddleRequest(new Saddle { Name = "Arione", Thickness = 62.5f }));
                client.createHandlebar(AccessorHelper.ToHandleBarRequest(new AeroBar { Name = "Aero", Type = HandlebarType.TriathlonOrTimeTrial, PadReach = 45.5f, MountType = MountType.BottomMount }));
            }

            List<Brand> brands = accessor.LoadBrands();
            // Frames are resolved against the loaded brand list, so each frame's Brand is the same
            // instance as in brands.
            List<Frame> frames = accessor.LoadFrames(brands);

            Assert.Equal("Trek Bicycle", brands.Single().Name);
            Assert.Equal(new[] { "Emonda", "Speed Concept" }, frames.Select(frame => frame.Name));
            Assert.Same(brands.Single(), frames[0].Brand);
            Assert.Equal(-150, frames[0].SeatPostCoordinate.X);
            Assert.Equal(73.5f, frames[0].HandleBarTubeAngle);
            Assert.False(frames[0].IsMale);
            Assert.Equal(2014, frames[1].ModelYear);
            Assert.Equal(-6, accessor.LoadStems().Single().Angle);
            Assert.True(accessor.LoadSeatPosts().Single().UsedByOptimization);
            Assert.Equal(62.5f, accessor.LoadSaddles().Single().Thickness);
            // The handlebar comes back as an AeroBar with its bar-specific fields, not as the base
            // Handlebar type.
            var aeroBar = Assert.IsType<AeroBar>(accessor.LoadHandlebars().Single());
            Assert.Equal(45.5f, aeroBar.PadReach);
            Assert.Equal(MountType.BottomMount, aeroBar.MountType);
        }

        [Fact]
        public void StoreIsCreatedLoadedSynchronizedListedByGroupAndRemoved()
        {
            var accessor = new WebServiceStoreAccessor();
            var saddle = new Saddle { Name = "Custom saddle", IsCustom = true };
            var handlebar = new CourseBar { Name = "Custom bar", Width = 420, IsCustom = true };
            var fit = new Fit { CreationDate = new DateTime(2014, 5, 6, 7, 8, 9, DateTimeKind.Utc), FitConfiguration = new FitConfiguration { Saddle = saddle, Handlebar = handlebar, CrankLength = 172.5f } };
            var capturedFit = new CapturedFit
            {
                Name = "Final",
                Positions = new GfuPosition { SaddlePosition = new Coordinate(-150, 720) },
                FitConfiguration = new FitConfiguration { Saddle = saddle, Handlebar = handlebar }
            };
            capturedFit.Models.Add(new BikeModel { Frame = new Frame(), Stem = new Stem(), SeatPost = new SeatPost(), SpacersHeight = 20, ModelPositions = new GfuPosition() });
            fit.CapturedFits.Add(capturedFit);
            var client = new Client { Number = 7 };
            client.ClientInformation.LastName = "Doe";
            client.Fits.Add(fit);
            var store = new Store { Name = "Velo shop", ProviderIds = { 4, 5 } };
            store.CustomSaddles.Add(new Saddle { Name = "Store saddle", IsCustom = true });
            store.Clients.Add(client);

            // PushData sets store.ServerId, which the rest of the test relies on.
            accessor.PushData(store);
            // LoadStoreFromId fills an existing Store known only by its ServerId.
            var loaded = new Store { ServerId = store.ServerId };
            // The stock passed in has only empty lists, yet the fit's custom saddle and handlebar
            // come back below, so loading them does not depend on a stock match.
            accessor.LoadStoreFromId(loaded, new Stock { Saddles = new List<Saddle>(), Handlebars = new List<Handlebar>(), Frames = new List<Frame>(), Stems = new List<Stem>(), SeatPosts = new List<SeatPost>() });

            Assert.Equal("Velo shop", loaded.Name);
            Assert.Equal("Store saddle", loaded.CustomSaddles.Single().Name);
            Assert.Equal("Doe", loaded.Clients.Single().ClientInformation.LastName);
            Fit loadedFit = loaded.Clients.Single().Fits.Single();
            Assert.Equal(fit.CreationDate, loadedFit.CreationDate);
            Assert.Equal("Custom saddle", loadedFit.FitConfiguration.Saddle.Name);
            Assert.Equal(420, Assert.IsType<CourseBar>(loadedFit.FitConfiguration.Handlebar).Width);
            CapturedFit loadedCapturedFit = loadedFit.CapturedFits.Single();
            Assert.Equal(-150, loadedCapturedFit.Positions.SaddlePosition.X);
            Assert.Equal(20, loadedCapturedFit.Models.Single().SpacersHeight);

            // The manager renames the store in a group: the next synchronization takes the server's values.
            var group = new Group { Name = "North", Stores = new List<Store> { new Store { ServerId = store.ServerId, Name = "Velo shop North" } } };
            // SaveGroup gives the group its ServerId and records the new name for the store with
            // the same ServerId.
            accessor.SaveGroup(group);
            // Synchronize overwrites the local store's name and group id with the server's values.
            accessor.Synchronize(store);

            Assert.Equal("Velo shop North", store.Name);
            Assert.Equal(group.ServerId, store.GroupId);
            Store listed = accessor.LoadStoresFromGroup(group.ServerId).Single();
            Assert.Equal(new long[] { 4, 5 }, listed.ProviderIds);
            // After synchronizing, the manager-updated flag is expected cleared on the server
            // copy.
            Assert.False(listed.HasBeenUpdatedByManager);
            // The store's single fit gives its first usage, so that fit's creation date comes
            // back.
            Assert.Equal(fit.CreationDate, accessor.GetFirstUsage(store.ServerId));
            Assert.True(accessor.IsExist(store.ServerId, "Velo shop North"));

            accessor.RemoveStore(store.ServerId);

            // Once removed, the store is not simply reported as absent: the service raises a
            // database fault, which the client surfaces as a typed FaultException.
            Assert.Throws<FaultException<MelroVelServicesDataBaseException>>(() => accessor.IsExist(store.ServerId, "Velo shop North"));
        }

        [Fact]
        public void ClientsReloadedIntoALoadedStoreAreMergedByServerIdAndKeepLocalEdits()
        {
            var capturedFit = new CapturedFit { Positions = new GfuPosition(), FitConfiguration = new FitConfiguration { Saddle = new Saddle { IsCustom = true }, Handlebar = new CourseBar { IsCustom = true } } };
            capturedFit.Models.Add(new BikeModel { Frame = new Frame(), Stem = new Stem(), SeatPost = new SeatPost(), SpacersHeight = 10, ModelPositions = new GfuPosition() });
            var fit = new Fit { FitConfiguration = capturedFit.FitConfiguration };
            fit.CapturedFits.Add(capturedFit);
            var store = new Store { Name = "Velo shop" };
            store.Clients.Add(new Client { Fits = { fit } });
            // Each step uses a new accessor, so the merge below depends only on the data in
            // loaded, not on state kept in an accessor.
            new WebServiceStoreAccessor().PushData(store);
            var stock = new Stock { Saddles = new List<Saddle>(), Handlebars = new List<Handlebar>(), Frames = new List<Frame>(), Stems = new List<Stem>(), SeatPosts = new List<SeatPost>() };
            // loaded holds instances separate from store, so later changes to store reach it only
            // through the server.
            var loaded = new Store { ServerId = store.ServerId };
            new WebServiceStoreAccessor().LoadStoreFromId(loaded, stock);
            // Another machine adds a model to the captured fit; here the client and its fit are edited.
            capturedFit.Models.Add(new BikeModel { Frame = new Frame(), Stem = new Stem(), SeatPost = new SeatPost(), SpacersHeight = 20, ModelPositions = new GfuPosition() });
            // SaveClientsData sends the original store's clients, now with two models on the
            // captured fit.
            new WebServiceStoreAccessor().SaveClientsData(store);
            Client client = loaded.Clients.Single();
            Fit loadedFit = client.Fits.Single();
            // Marks the loaded client and fit as edited locally; LoadClients must keep these
            // flags.
            client.HasChanged = true;
            loadedFit.HasChanged = true;

            new WebServiceStoreAccessor().LoadClients(loaded, stock);

            // The reload merges into the existing Fit object instead of replacing it, while its
            // captured fit takes the server's two models.
            Assert.Same(loadedFit, client.Fits.Single());
            Assert.True(client.HasChanged && loadedFit.HasChanged);
            Assert.Equal(new[] { 10, 20 }, loadedFit.CapturedFits.Single().Models.Select(model => model.SpacersHeight));
        }

        [Fact]
        public void UnitConfigurationIsCreatedUpdatedAndLoadedWithItsMotors()
        {
            var accessor = new WebServiceUnitConfigurationsAccessor();
            var configuration = new GfuConfiguration(GfuVersion.Version10) { SerialNumber = "GFU-0042", IsActive = true };
            accessor.PushData(new UnitConfigurations { GfuConfigurations = new List<GfuConfiguration> { configuration } });
            configuration.BottomBracketConfiguration.LowerHeight = 80;
            configuration.Motors[0].Offset = 90;
            configuration.MotorsControllerConfiguration.Maximums[0] = 400;
            // The nested values change only after the push, so loading must reflect
            // UpdateConfiguration rather than the first push.
            accessor.UpdateConfiguration(configuration);

            GfuConfiguration loaded = accessor.LoadConfigurations().Single();

            // PushData is expected to give the configuration a ServerId other than -1, the same
            // one loading returns.
            Assert.NotEqual(-1, configuration.ServerId);
            Assert.Equal(configuration.ServerId, loaded.ServerId);
            Assert.Equal("GFU-0042", loaded.SerialNumber);
            Assert.Equal(80, loaded.BottomBracketConfiguration.LowerHeight);
            // Motor offsets are compared as a sequence, so both the count and the order of the
            // motors must match.
            Assert.Equal(configuration.Motors.Select(motor => motor.Offset), loaded.Motors.Select(motor => motor.Offset));
            Assert.Equal(400, loaded.MotorsControllerConfiguration.Maximums[0]);
        }
    }
}
