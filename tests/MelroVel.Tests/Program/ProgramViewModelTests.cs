using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Models.Lock;
using MelroVel.BikeDiscovery.ViewModels;
using Lorrezo.Geometry;
using MelroVel.BikeDiscovery.ViewModels.Client;
using MelroVel.BikeDiscovery.ViewModels.CustomCoordinates;
using MelroVel.BikeDiscovery.ViewModels.FitCoordinates;
using MelroVel.BikeDiscovery.ViewModels.Fitting;
using MelroVel.BikeDiscovery.ViewModels.Results;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ViewModels.Messages;
using MelroVel.KeyValidator;
using MelroVel.Services.Interfaces;
using Xunit;

namespace MelroVel.Tests.Program
{
    /// <summary>
    /// The program's pages and popups, driven through their view models as the main window joins
    /// them: through the messenger.
    /// </summary>
    public class ProgramViewModelTests
    {
        private readonly Messenger messenger = new Messenger();
        private readonly List<object> sent = new List<object>();

        public ProgramViewModelTests()
        {
            messenger.Register<object>(this, true, message => sent.Add(message));
        }

        private T Sent<T>()
        {
            return sent.OfType<T>().SingleOrDefault();
        }

        [Fact]
        public void LoginAcceptsAKnownUserAndRefusesAWrongPassword()
        {
            var login = new LoginViewModel(messenger) { UserName = "user" };

            login.LoginCommand.Execute("wrong");
            Assert.Null(Sent<UserMessage>());
            Assert.False(string.IsNullOrEmpty(login.MessageError));

            login.LoginCommand.Execute("user123");
            Assert.Equal(Privileges.Operator, Sent<UserMessage>().User.Privilege);

            login.UserName = "nobody";
            login.LoginCommand.Execute("user123");
            Assert.Single(sent.OfType<UserMessage>());
        }

        [Fact]
        public void LicenseKeyPopupRefusesAWrongKeyAndStaysOpen()
        {
            var locator = new SimpleIoc();
            locator.Register<IKeyValidatorService, KeyValidatorService>();
            locator.Register<ILockService, LockService>();
            bool valid = false, canceled = false;
            var popup = new LicenseKeyViewModel(messenger, locator, () => valid = true, () => canceled = true);

            Assert.False(popup.UpdateLicenseKeyCommand.CanExecute(null));
            popup.LicenseKey = "ABCD-EFGH-IJKL-MNOP";
            popup.UpdateLicenseKeyCommand.Execute(null);

            Assert.False(valid);
            Assert.False(string.IsNullOrEmpty(popup.ErrorMessage));
            Assert.Null(Sent<ClosePopupMessage>());

            popup.CancelCommand.Execute(null);
            Assert.True(canceled);
            Assert.NotNull(Sent<ClosePopupMessage>());
        }

        [Fact]
        public void StorePageRefusesToCloseWhileAFieldIsInvalidAndClosesWhenAllAreValid()
        {
            var locator = new SimpleIoc();
            locator.Register<IMessenger>(() => messenger);
            var page = new StoreViewModel(locator);
            messenger.Send(new StoreMessage(new Store { Name = "Shop", Address = "1 Road", City = "Town", State = "State", ZipCode = "123", Country = "Land", Phone = "555", ContactName = "Ann", ContactPhone = "556", ContactEmail = "ann@shop.com" }, true));

            // The view asks the indexer for the field being edited, as WPF's binding does.
            page.ContactEmail = "ann";
            Assert.NotNull(page["ContactEmail"]);
            page.CloseCommand.Execute(null);

            Assert.NotNull(Sent<DialogMessage>());
            Assert.Null(Sent<PageClosedMessage>());

            page.ContactEmail = "ann@shop.com";
            Assert.Null(page["ContactEmail"]);
            page.CloseCommand.Execute(null);

            Assert.True(Sent<PageClosedMessage>().IsNavigationBreak);
            Assert.Single(sent.OfType<DialogMessage>());
        }

        [Fact]
        public void ConfigurationPageStoresTheSelectedProvidersInNameOrder()
        {
            var store = new Store
                {
                    AvailableBrands = new List<Brand> { new Brand { ServerId = 7, Name = "Zeta" }, new Brand { ServerId = 3, Name = "Alpha" }, new Brand { ServerId = 5, Name = "Mid" } },
                    ProviderIds = new List<long> { 7, 99 }
                };
            var page = new ConfigurationViewModel(messenger);
            messenger.Send(new ConfigurationMessage(new ApplicationConfiguration(), store));

            Assert.Equal(new[] { "Alpha", "Mid", "Zeta" }, page.Brands.Select(brand => brand.Name));
            Assert.Equal(new[] { false, false, true }, page.Brands.Select(brand => brand.IsSelected));

            page.Brands[0].IsSelected = true;
            page.CloseCommand.Execute(null);

            Assert.Equal(new long[] { 3, 7 }, store.ProviderIds);
            Assert.False(Sent<PageClosedMessage>().IsNavigationBreak);
        }

        [Fact]
        public void HomeCreatesANewClientAndFitForTheChosenFitMode()
        {
            var clients = new List<Client> { new Client { Number = 4 } };
            var home = new HomeViewModel(messenger);
            messenger.Send(new HomeViewModelMessage(clients));
            home.FitMode = FitMode.CustomCoordinates;

            home.NewClientCommand.Execute(null);

            var selection = Sent<ClientAndFitSelectionMessage>();
            Assert.True(selection.IsNewClient && selection.IsNewFit);
            Assert.Equal(5u, selection.Client.Number);
            Assert.Equal(FitMode.CustomCoordinates, selection.Fit.FitMode);
            Assert.Equal(1u, selection.Fit.Number);
            Assert.DoesNotContain(selection.Client, clients);
            Assert.IsType<PageClosedMessage>(sent.Last());
        }

        [Fact]
        public void ClientSelectorPicksAnExistingFitOfTheModeFromVisibleClientsByLetter()
        {
            var fit = new Fit { FitMode = FitMode.FitCoordinates };
            var smith = new Client { ClientInformation = { LastName = "smith" }, Fits = { new Fit { FitMode = FitMode.CustomCoordinates }, new Fit { FitMode = FitMode.FitCoordinates, IsHidden = true }, fit } };
            var clients = new[]
                {
                    smith,
                    new Client { ClientInformation = { LastName = "Adams" } },
                    new Client { ClientInformation = { LastName = "Stone" } },
                    new Client { ClientInformation = { LastName = string.Empty } }
                };

            var selector = new ClientSelectorViewModel(messenger, FitMode.FitCoordinates, clients);

            Assert.Equal(new[] { "A", "S" }, selector.ClientsViewModels.Select(group => group.Letter));
            var client = selector.ClientsViewModels[1].Clients[0];
            Assert.Equal(" smith", client.FullName);
            client.Fits.Single().OpenCommand.Execute(null);

            var selection = Sent<ClientAndFitSelectionMessage>();
            Assert.Same(smith, selection.Client);
            Assert.Same(fit, selection.Fit);
            Assert.False(selection.IsNewClient || selection.IsNewFit);
            Assert.IsType<PageClosedMessage>(sent.Last());
        }

        [Theory]
        [InlineData(FitMode.CustomCoordinates)]
        [InlineData(FitMode.FitCoordinates)]
        public void WizardGoesFromTheMeasurementsToTheSearchEnginesProductsAndTheDetails(FitMode fitMode)
        {
            var road = new BikeModel { Frame = new Frame { Name = "Road 54", Size = "54", FrameType = FrameType.Road, IsMale = true, ModelYear = 2015, Brand = new Brand { ServerId = 1 } } };
            var mountain = new BikeModel { Frame = new Frame { Name = "Mtb", Size = "M", FrameType = FrameType.Mountain, Brand = new Brand { ServerId = 1 } } };
            var loader = new Loader { Store = new Store(), SearchEngine = new Engine { Stock = new Stock { Brands = new List<Brand> { new Brand { ServerId = 1 } } }, Models = { road, mountain } } };
            var fit = new Fit { FitMode = fitMode };
            WizardBase wizard = fitMode == FitMode.CustomCoordinates
                ? (WizardBase)new CustomCoordinatesWizardViewModel(messenger, loader, null, false, new Client(), true, fit)
                : new FitCoordinateWizardViewModel(messenger, loader, null, false, new Client(), true, fit);

            ((FitTypeSelectorViewModel)wizard.Current).Selected = FitType.Road;
            for (var input = 100; !(wizard.Current is RecommendedProductsViewModel); input += 100)
            {
                var step = wizard.Current as InputBase;
                if (step != null)
                {
                    step.Input = input;
                }

                wizard.NextCommand.Execute(null);
            }

            var engine = (Engine)loader.SearchEngine;
            var positions = fit.CapturedFits.Single().Positions;
            Assert.Same(positions.HandleBarPosition, engine.HandleBar);
            if (fitMode == FitMode.CustomCoordinates)
            {
                Assert.Equal(new[] { 300, 500, 400, 600 }, new[] { positions.SaddlePosition.X, positions.SaddlePosition.Y, positions.HandleBarPosition.X, positions.HandleBarPosition.Y });
            }

            var products = (RecommendedProductsViewModel)wizard.Current;
            var product = products.FilteredProducts.Single();
            Assert.Same(road, product.Model);
            product.IsSelected = true;
            products.SelectModelsCommand.Execute(null);
            Assert.True(loader.Saved);

            wizard.NextCommand.Execute(null);
            Assert.Same(road, ((DetailsViewModel)wizard.Current).RecommendedProducts.Single().Model);
        }

        private class Loader : IDataLoader
        {
            public Store Store { get; set; }

            public ISearchEngine SearchEngine { get; set; }

            public bool Saved { get; private set; }

            public void Save()
            {
                Saved = true;
            }
        }

        /// <summary>
        /// The search engine's frame matching needs WPF resources under Mono (see SearchEngineTests):
        /// this one answers with its models.
        /// </summary>
        private class Engine : ISearchEngine
        {
            public readonly List<BikeModel> Models = new List<BikeModel>();

            public Coordinate HandleBar { get; private set; }

            public Stock Stock { get; set; }

            public IEnumerable<BikeModel> Search(Coordinate handleBarCoordinate, Coordinate seatCoordinate, bool skipSeatPostMatching, bool getDoubloon = true)
            {
                HandleBar = handleBarCoordinate;
                return Models;
            }
        }
    }
}
