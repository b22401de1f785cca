using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Models.Lock;
using MelroVel.BikeDiscovery.ViewModels;
using MelroVel.BikeDiscovery.ViewModels.Client;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ViewModels.Messages;
using MelroVel.KeyValidator;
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
        public void StorePageReportsAnInvalidFieldUntilItIsValid()
        {
            var locator = new SimpleIoc();
            locator.Register<IMessenger>(() => messenger);
            var page = new StoreViewModel(locator);
            messenger.Send(new StoreMessage(new Store { Name = "Shop", Address = "1 Road", City = "Town", State = "State", ZipCode = "123", Country = "Land", Phone = "555", ContactName = "Ann", ContactPhone = "556", ContactEmail = "ann" }, true));

            // Closing sends a DialogMessage (WPF's MessageBox types), which Mono cannot load: only the
            // field check that decides it runs here.
            Assert.NotNull(page["ContactEmail"]);
            Assert.Equal(page["ContactEmail"], page.Error);

            page.ContactEmail = "ann@shop.com";
            Assert.Null(page["ContactEmail"]);
            Assert.Null(page.Error);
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
    }
}
