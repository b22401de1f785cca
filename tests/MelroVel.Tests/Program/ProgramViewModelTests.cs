/*
 * Drives the program's view models by wiring each one to a single shared Messenger and recording
 * every message that crosses it, then asserting on what was sent. The constructor registers a
 * catch-all recipient that appends to the sent list, and Sent<T> picks out the message of one
 * type. Each test builds a view model on that messenger, sets properties and runs commands in
 * order, because validation and selection state carry from one call to the next. The wizard test
 * also writes a stock into a temporary folder through the data loader, and Dispose deletes that
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Models.Lock;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.BikeDiscovery.ViewModels;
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
using MelroVel.Services;
using MelroVel.Tests.Models;
using MelroVel.Tests.Services;
using MelroVel.Tests.WebService;
using Xunit;

namespace MelroVel.Tests.Program
{
    /// <summary>
    /// The program's pages and popups, driven through their view models as the main window joins
    /// them: through the messenger.
    /// </summary>
    [Collection("Log")]
    public class ProgramViewModelTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// messenger and its recorder sees only that test's messages.
        /// </summary>
        private readonly Messenger messenger = new Messenger();
        /// <summary>
        /// A Guid makes the folder unique to this instance, so runs never share files. Only the
        /// wizard test creates it, which is why Dispose checks that it exists.
        /// </summary>
        private readonly string dataPath = Path.Combine(Path.GetTempPath(), "ProgramViewModelTests" + Guid.NewGuid());
        /// <summary>
        /// Holds every message in the order it was sent. Tests count entries by type and use Last()
        /// to check which message came last.
        /// </summary>
        private readonly List<object> sent = new List<object>();

        public ProgramViewModelTests()
        {
            // Registering for object with receiveDerivedMessagesToo set to true lets this one
            // recipient catch every message type sent on the messenger.
            messenger.Register<object>(this, true, message => sent.Add(message));
        }

        private T Sent<T>()
        {
            // SingleOrDefault gives null when no message of type T was sent and throws when more
            // than one was, so each call also checks there is at most one.
            return sent.OfType<T>().SingleOrDefault();
        }

        [Fact]
        public void LoginAcceptsAKnownUserAndRefusesAWrongPassword()
        {
            var login = new LoginViewModel(messenger) { UserName = "user" };

            // A wrong password sends no UserMessage and fills in an error text.
            login.LoginCommand.Execute("wrong");
            Assert.Null(Sent<UserMessage>());
            Assert.False(string.IsNullOrEmpty(login.MessageError));

            login.LoginCommand.Execute("user123");
            // The correct password sends one UserMessage, and its user has operator privileges.
            Assert.Equal(Privileges.Operator, Sent<UserMessage>().User.Privilege);

            // An unknown name with the same password sends nothing more, so the count of user
            // messages stays at one.
            login.UserName = "nobody";
            login.LoginCommand.Execute("user123");
            Assert.Single(sent.OfType<UserMessage>());
        }

        [Fact]
        public void LicenseKeyPopupRefusesAWrongKeyAndStaysOpen()
        {
            // A private container supplies the popup's key-validator and lock services without
            // registering them in a shared locator.
            var locator = new SimpleIoc();
            locator.Register<IKeyValidatorService, KeyValidatorService>();
            locator.Register<ILockService, LockService>();
            bool valid = false, canceled = false;
            var popup = new LicenseKeyViewModel(messenger, locator, () => valid = true, () => canceled = true);

            // Before any key is typed, the update command cannot run.
            Assert.False(popup.UpdateLicenseKeyCommand.CanExecute(null));
            popup.LicenseKey = "ABCD-EFGH-IJKL-MNOP";
            // The validator rejects this key. The valid callback is not called, an error text
            // appears, and no close message is sent, so the popup stays open.
            popup.UpdateLicenseKeyCommand.Execute(null);

            Assert.False(valid);
            Assert.False(string.IsNullOrEmpty(popup.ErrorMessage));
            Assert.Null(Sent<ClosePopupMessage>());

            // Cancelling calls the cancel callback and closes the popup through a
            // ClosePopupMessage.
            popup.CancelCommand.Execute(null);
            Assert.True(canceled);
            Assert.NotNull(Sent<ClosePopupMessage>());
        }

        [Fact]
        public void StorePageRefusesToCloseWhileAFieldIsInvalidAndClosesWhenAllAreValid()
        {
            var locator = new SimpleIoc();
            // The page takes its messenger from the container, so its messages reach the test's
            // recorder.
            locator.Register<IMessenger>(() => messenger);
            var page = new StoreViewModel(locator);
            messenger.Send(new StoreMessage(new Store { Name = "Shop", Address = "1 Road", City = "Town", State = "State", ZipCode = "123", Country = "Land", Phone = "555", ContactName = "Ann", ContactPhone = "556", ContactEmail = "ann@shop.com" }, true));

            // The view asks the indexer for the field being edited, as WPF's binding does.
            page.ContactEmail = "ann";
            // Reading the indexer for a field validates it. Once it reports an error, the close
            // command shows a DialogMessage instead of closing the page.
            Assert.NotNull(page["ContactEmail"]);
            page.CloseCommand.Execute(null);

            Assert.NotNull(Sent<DialogMessage>());
            Assert.Null(Sent<PageClosedMessage>());

            // A valid field asked after an invalid one still leaves the close refused.
            page.ContactEmail = "ann@shop.com";
            page.Name = "";
            // The page remembers that Name was invalid even after ContactEmail is read back as
            // valid.
            Assert.NotNull(page["Name"]);
            Assert.Null(page["ContactEmail"]);
            page.CloseCommand.Execute(null);

            // Two dialogs have now been sent, one for each refused close.
            Assert.Equal(2, sent.OfType<DialogMessage>().Count());
            Assert.Null(Sent<PageClosedMessage>());

            page.Name = "Shop";
            page.CloseCommand.Execute(null);

            // With every field valid, the close sends a PageClosedMessage marked as a navigation
            // break and no third dialog.
            Assert.True(Sent<PageClosedMessage>().IsNavigationBreak);
            Assert.Equal(2, sent.OfType<DialogMessage>().Count());

            // Another store after the view is bound: the form is told to read every field again,
            // and an existing store puts the button back on OK.
            var changed = new List<string>();
            page.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            messenger.Send(new StoreMessage(new Store { Name = "Other" }, false));
            // An empty property name is the INotifyPropertyChanged signal that every property
            // changed, so a bound form reads all its fields again.
            Assert.Contains(string.Empty, changed);
            Assert.Equal(Resources.UpperOk, page.ButtonLabel);
        }

        [Fact]
        public void ConfigurationPageStoresTheSelectedProvidersInNameOrder()
        {
            // Brands are listed out of name order, with ids 7, 3 and 5. The store's provider ids
            // are 7 and 99, and 99 matches no brand.
            var store = new Store
                {
                    AvailableBrands = new List<Brand> { new Brand { ServerId = 7, Name = "Zeta" }, new Brand { ServerId = 3, Name = "Alpha" }, new Brand { ServerId = 5, Name = "Mid" } },
                    ProviderIds = new List<long> { 7, 99 }
                };
            var page = new ConfigurationViewModel(messenger);
            messenger.Send(new ConfigurationMessage(new ApplicationConfiguration(), store));

            // The page sorts brands by name and selects those whose id is among ProviderIds. Only
            // Zeta (7) starts selected, and 99 has no entry.
            Assert.Equal(new[] { "Alpha", "Mid", "Zeta" }, page.Brands.Select(brand => brand.Name));
            Assert.Equal(new[] { false, false, true }, page.Brands.Select(brand => brand.IsSelected));

            // Selecting Alpha (3) and then closing writes the selected ids back in name order:
            // Alpha 3, then Zeta 7, giving { 3, 7 }. The unmatched 99 is dropped.
            page.Brands[0].IsSelected = true;
            page.CloseCommand.Execute(null);

            Assert.Equal(new long[] { 3, 7 }, store.ProviderIds);
            // Unlike the store page, closing this page is not a navigation break.
            Assert.False(Sent<PageClosedMessage>().IsNavigationBreak);
        }

        [Fact]
        public void HomeCreatesANewClientAndFitForTheChosenFitMode()
        {
            var clients = new List<Client> { new Client { Number = 4 } };
            var home = new HomeViewModel(messenger);
            messenger.Send(new HomeViewModelMessage(clients));
            home.FitMode = FitMode.CustomCoordinates;

            // The new client gets number 5, after the existing client numbered 4. Its fit is
            // number 1 and uses the fit mode chosen on the home page.
            home.NewClientCommand.Execute(null);

            var selection = Sent<ClientAndFitSelectionMessage>();
            Assert.True(selection.IsNewClient && selection.IsNewFit);
            Assert.Equal(5u, selection.Client.Number);
            Assert.Equal(FitMode.CustomCoordinates, selection.Fit.FitMode);
            Assert.Equal(1u, selection.Fit.Number);
            // The new client is not added to the list that was passed in; it exists only in the
            // selection message.
            Assert.DoesNotContain(selection.Client, clients);
            // The selection message comes first, and the page closes with a PageClosedMessage as
            // the last message sent.
            Assert.IsType<PageClosedMessage>(sent.Last());
        }

        [Fact]
        public void ClientSelectorPicksAnExistingFitOfTheModeFromVisibleClientsByLetter()
        {
            var fit = new Fit { FitMode = FitMode.FitCoordinates };
            // Smith has three fits: one of another mode, one of the right mode that is hidden, and
            // fit. Only fit is both the right mode and visible.
            var smith = new Client { ClientInformation = { LastName = "smith" }, Fits = { new Fit { FitMode = FitMode.CustomCoordinates }, new Fit { FitMode = FitMode.FitCoordinates, IsHidden = true }, fit } };
            var clients = new[]
                {
                    smith,
                    new Client { ClientInformation = { LastName = "Adams" } },
                    new Client { ClientInformation = { LastName = "Stone" } },
                    new Client { ClientInformation = { LastName = string.Empty } }
                };

            var selector = new ClientSelectorViewModel(messenger, FitMode.FitCoordinates, clients);

            // Clients are grouped by the first letter of their last name, in upper case, so
            // "smith" and "Stone" both fall under S. The client with an empty last name gives no
            // group.
            Assert.Equal(new[] { "A", "S" }, selector.ClientsViewModels.Select(group => group.Letter));
            var client = selector.ClientsViewModels[1].Clients[0];
            // No first name was set, so FullName starts with a space before the last name.
            Assert.Equal(" smith", client.FullName);
            // The hidden fit and the fit of another mode are filtered out, which leaves the single
            // fit that can be opened.
            client.Fits.Single().OpenCommand.Execute(null);

            var selection = Sent<ClientAndFitSelectionMessage>();
            Assert.Same(smith, selection.Client);
            Assert.Same(fit, selection.Fit);
            Assert.False(selection.IsNewClient || selection.IsNewFit);
            Assert.IsType<PageClosedMessage>(sent.Last());
        }

        [Theory]
        [InlineData(FitMode.CustomCoordinates, new[] { 0, 600, 700, 620 })] // Sx, Hx, Sy, Hy
        [InlineData(FitMode.FitCoordinates, new[] { 700, 0, 604, 65 })]     // Sha, Sbx, Cpl, Rdb
        public void WizardGoesFromTheMeasurementsToTheSearchEnginesProductsAndTheDetails(FitMode fitMode, int[] inputs)
        {
            // The data loader over local files with the search engine's stock, in which the frame
            // "Near" reaches the saddle at (0, 700) and the bar at (600, 620) and "Far" does not.
            var stock = SearchEngineTests.Stock();
            // Every frame gets the one brand, the road frame type and IsMale, and every stem and
            // seat post is marked as used by the finder. The road type matches the fit type chosen
            // on the wizard's first step below.
            var brand = new Brand { ServerId = 3, Name = "C" };
            stock.Brands = new List<Brand> { brand };
            stock.Frames.ForEach(frame => { frame.Brand = brand; frame.FrameType = FrameType.Road; frame.IsMale = true; });
            stock.Stems.ForEach(stem => stem.UsedByBikeFinder = true);
            stock.SeatPosts.ForEach(seatPost => seatPost.UsedByBikeFinder = true);
            Directory.CreateDirectory(dataPath);
            WebServiceAccessorsTests.RegisterContractForMono();
            // The loader reads these files when it loads its data.
            DataLoaderTests.WriteFiles(dataPath, stock);
            var loader = DataLoaderTests.Loader(dataPath);
            loader.LoadApplicationConfiguration();
            loader.LoadData();
            var fit = new Fit { FitMode = fitMode };
            var client = new Client { ClientInformation = { LastName = "Doe" }, Fits = { fit } };
            // Adding the client to the loader's store means the selection saved at the products
            // step includes it. The store is read back from disk further down.
            loader.Store.Clients.Add(client);
            // Both wizard kinds share WizardBase and open on the fit-type selector. They differ in
            // which measurement steps follow.
            WizardBase wizard = fitMode == FitMode.CustomCoordinates
                ? (WizardBase)new CustomCoordinatesWizardViewModel(messenger, loader, null, false, client, true, fit)
                : new FitCoordinateWizardViewModel(messenger, loader, null, false, client, true, fit);

            ((FitTypeSelectorViewModel)wizard.Current).Selected = FitType.Road;
            // Inputs are used in order, one per InputBase step, and other steps are simply
            // advanced. If the wizard had more input steps than values, Dequeue would throw on the
            // empty queue.
            var input = new Queue<int>(inputs);
            while (!(wizard.Current is RecommendedProductsViewModel))
            {
                var step = wizard.Current as InputBase;
                if (step != null)
                {
                    step.Input = input.Dequeue();
                }

                wizard.NextCommand.Execute(null);
            }

            var positions = fit.CapturedFits.Single().Positions;
            // Both fit modes produce the same captured positions, saddle (0, 700) and bar (600,
            // 620). The custom mode gets them directly; the fit-coordinates mode derives them from
            // its four measurements.
            Assert.Equal(new[] { 0, 700, 600, 620 }, new[] { positions.SaddlePosition.X, positions.SaddlePosition.Y, positions.HandleBarPosition.X, positions.HandleBarPosition.Y });

            var products = (RecommendedProductsViewModel)wizard.Current;
            var changed = new List<string>();
            products.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // Loading the step runs the search and raises change notifications for the Brands and
            // Years filter lists.
            products.OnStepLoaded();
            Assert.Contains("Brands", changed);
            Assert.Contains("Years", changed);
            // Only "Near" reaches the bar. The saddle X of 0 matches the Inline post's setback of
            // 0 exactly, so a single product is listed.
            var product = products.FilteredProducts.Single();
            Assert.Equal("Near", product.Model.Frame.Name);
            Assert.Equal("Inline", product.Model.SeatPost.Name);
            product.IsSelected = true;
            products.SelectModelsCommand.Execute(null);
            var saved = new Store();
            // Selecting models saves the store into dataPath, and a separate StoreLoader reads the
            // saved model back from that file.
            Assert.True(new StoreLoader(dataPath).TryToLoadFromLocal(ref saved));
            Assert.Equal("Near", saved.Clients.Single().Fits.Single().CapturedFits.Single().Models.Single().Frame.Name);

            wizard.NextCommand.Execute(null);
            // Moving on shows the details step holding the same model instance that was selected.
            Assert.Same(product.Model, ((DetailsViewModel)wizard.Current).RecommendedProducts.Single().Model);

            // A fit with no captured fit lists nothing, and selecting still saves.
            var empty = new RecommendedProductsViewModel(loader, client.ClientInformation, new Fit(), null);
            empty.OnStepLoaded();
            empty.SelectModelsCommand.Execute(null);
        }

        public void Dispose()
        {
            if (Directory.Exists(dataPath))
            {
                Directory.Delete(dataPath, true);
            }
        }
    }
}
