/*
 * Drives the main window by swapping CurrentViewModel among the store, configuration, home and
 * fit-wizard page view models in response to messenger messages and commands. Startup runs through
 * OnDataLoaded, which picks the first page and then checks the lock state to show a login or
 * license popup or to shut down. Client, Fit and the isNewClient/isNewFit flags are filled by a
 * selection message and read by the wizard pages. When a wizard finishes, NavigationLogic adds any
 * new client or fit to the store, saves and returns home. Handlers that run inside a started task
 * marshal page changes onto the UI dispatcher.
 */
namespace MelroVel.BikeDiscovery.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.BikeDiscovery.Models;
    using MelroVel.BikeDiscovery.Models.Lock;
    using MelroVel.BikeDiscovery.Models.Report;
    using MelroVel.BikeDiscovery.ViewModels.Client;
    using MelroVel.BikeDiscovery.ViewModels.CustomCoordinates;
    using MelroVel.BikeDiscovery.ViewModels.FitCoordinates;
    using MelroVel.BikeDiscovery.ViewModels.Messages;
    using MelroVel.Common.DataHolder;
    using MelroVel.Common.ViewModels.Messages;
    using MelroVel.Common.ViewModels.Wizard;
    using CommonServiceLocator;
    using Lorrezo;

    public class ApplicationViewModel : ViewModelBase
    {
        private readonly IServiceLocator serviceLocator;
        /// <summary>
        /// Maps each page reachable through ChangePageCommand to the method that shows it;
        /// CreateOrLoadStore has no entry here.
        /// </summary>
        private readonly Dictionary<Enums.Page, Action> pageToAction;
        private readonly IBikeDiscoveryDataLoader dataLoader;
        private readonly IReportManager reportManager;
        private readonly ILockService lockService;
        private List<ViewModelBase> pageViewModels;
        private ViewModelBase currentViewModel;
        private ICommand changePageCommand;
        /// <summary>
        /// True while the selected client or fit exists only in memory; NavigationLogic clears it
        /// once the object has been added to the store, so a later completion does not add it
        /// twice.
        /// </summary>
        private bool isNewClient;
        private bool isNewFit;
        /// <summary>
        /// Set by OnUserLogged; OnClientAndFitSelected reads its Login when a new fit is selected.
        /// </summary>
        private User user;
        /// <summary>
        /// Set once closing begins, so a repeated close command does nothing.
        /// </summary>
        private bool isStopped;
        private IErrorHandler errorHandler;

        public ApplicationViewModel(IMessenger messenger, IServiceLocator serviceLocator)
            : base(messenger)
        {
            this.serviceLocator = serviceLocator;
            this.dataLoader = this.serviceLocator.GetInstance<IBikeDiscoveryDataLoader>();
            this.reportManager = this.serviceLocator.GetInstance<IReportManager>();
            this.lockService = this.serviceLocator.GetInstance<ILockService>();
            this.errorHandler = this.serviceLocator.GetInstance<IErrorHandler>();
            this.pageToAction = new Dictionary<Enums.Page, Action>
                {
                    { Enums.Page.Home, this.DisplayHomeView },
                    { Enums.Page.Store, this.DisplayStore },
                    { Enums.Page.FitCoordinates, this.DisplayFitCoordinates },
                    { Enums.Page.CustomCoordinates, this.DisplayCustomCoordinates },
                    { Enums.Page.Configuration, this.DisplayConfiguration },
                };

            // These handlers stay registered until Cleanup unregisters this instance.
            this.MessengerInstance.Register<PageClosedMessage>(this, this.OnPageClosed);
            this.MessengerInstance.Register<StoreModeMessage>(this, this.OnStoreModeSelected);
            this.MessengerInstance.Register<ClientAndFitSelectionMessage>(this, this.OnClientAndFitSelected);
            this.MessengerInstance.Register<CapturedFitSelectionMessage>(this, this.OnCapturedFitSelected);
            this.MessengerInstance.Register<SettingsSelectionMessage>(this, this.OnSettingsSelected);
            // A save request goes straight to the data loader without changing the page.
            this.MessengerInstance.Register<SaveMessage>(this, message => this.dataLoader.Save());
            this.MessengerInstance.Register<UserMessage>(this, this.OnUserLogged);
            this.MessengerInstance.Register<DataLoadedMessage>(this, this.OnDataLoaded);

            Action backToHome = this.OnBackToHome;
            // Going home is allowed only once a store with a name exists and the configuration
            // page is not showing; for example, a freshly created store with an empty name keeps
            // the command disabled.
            Func<bool> canBackToHome =
                () =>
                {
                    return this.Store != null &&
                           !string.IsNullOrEmpty(this.Store.Name) &&
                           this.CurrentPage != Enums.Page.Configuration;
                };

            this.BackToHomeCommand = new RelayCommand(backToHome, canBackToHome);

            this.OnCloseCommand = new RelayCommand(this.OnApplicationClose);
        }

        public ViewModelBase CurrentViewModel
        {
            get
            {
                return this.currentViewModel;
            }

            set
            {
                // Setting the same view model again raises no change notification.
                if (Equals(value, this.currentViewModel))
                {
                    return;
                }

                this.currentViewModel = value;

                this.RaisePropertyChanged(() => this.CurrentViewModel);
            }
        }

        public Enums.Page CurrentPage { get; private set; }

        public Store Store
        {
            get
            {
                return this.dataLoader.Store;
            }
        }

        public Common.DataHolder.Client Client { get; private set; }

        public Fit Fit { get; private set; }

        /// <summary>
        /// Returns the step number of the current wizard page, or -1 when the current page is not a
        /// wizard.
        /// </summary>
        public int WizardStep
        {
            get
            {
                var wizard = this.CurrentViewModel as WizardViewModelBase;

                if (wizard == null)
                {
                    return -1;
                }

                return wizard.StepNumber;
            }
        }

        public List<ViewModelBase> PageViewModels
        {
            get
            {
                // Created on first access; it keeps every view model ever shown, so a page can be
                // shown again from the same instance.
                return this.pageViewModels ?? (this.pageViewModels = new List<ViewModelBase>());
            }
        }

        public ICommand ChangePageCommand
        {
            get
            {
                if (this.changePageCommand == null)
                {
                    // Created on first use; a page with no entry in pageToAction, such as
                    // CreateOrLoadStore, makes the dictionary lookup throw KeyNotFoundException.
                    this.changePageCommand = new RelayCommand<Enums.Page>(page => this.pageToAction[page].Invoke());
                }

                return this.changePageCommand;
            }
        }

        public ICommand BackToHomeCommand { get; private set; }

        public ICommand OnCloseCommand { get; private set; }

        public override void Cleanup()
        {
            // The current page is cleaned up first; after unregistering, this instance no longer
            // receives messages.
            this.ClearCurrentViewModel();

            this.MessengerInstance.Unregister(this);
            base.Cleanup();
        }

        private void DisplayPage(Enums.Page page, ViewModelBase viewModel)
        {
            // Only unseen view models are added, so locator-provided instances that come back are
            // not duplicated in the list.
            if (!this.PageViewModels.Contains(viewModel))
            {
                this.PageViewModels.Add(viewModel);
            }

            this.CurrentPage = page;
            this.CurrentViewModel = this.PageViewModels.FirstOrDefault(current => current == viewModel);
        }

        private void DisplayCreateOrLoadStore()
        {
            var vm = ViewModelLocator.Get<CreateOrLoadStoreViewModel>();
            this.DisplayPage(Enums.Page.CreateOrLoadStore, vm);
        }

        private void DisplayHomeView()
        {
            // Clearing the selection means the wizard pages throw until a new
            // ClientAndFitSelectionMessage arrives.
            this.Client = null;
            this.Fit = null;
            var vm = ViewModelLocator.Get<HomeViewModel>();
            // The client list is sent to the home view model before it becomes the current page.
            this.MessengerInstance.Send(new HomeViewModelMessage(this.Store.Clients));
            this.DisplayPage(Enums.Page.Home, vm);
        }

        private void DisplayCustomCoordinates()
        {
            // Both a client and a fit must have been selected; DisplayHomeView clears them, so
            // these checks fail after any return home that has no new selection.
            if (this.Client == null)
            {
                throw new InvalidOperationException("A client must be selected or created before opening fit wizard.");
            }

            if (this.Fit == null)
            {
                throw new InvalidOperationException("A fit must be selected or created before opening fit wizard.");
            }

            // The wizard view model is built fresh on each visit from the current selection and
            // new-flags, unlike the locator-provided pages.
            var viewModel = new CustomCoordinatesWizardViewModel(
                this.MessengerInstance,
                this.dataLoader,
                this.reportManager,
                this.isNewClient,
                this.Client,
                this.isNewFit,
                this.Fit);
            this.DisplayPage(Enums.Page.CustomCoordinates, viewModel);
        }

        private void DisplayFitCoordinates()
        {
            if (this.Client == null)
            {
                throw new InvalidOperationException("A client must be selected or created before opening fit wizard.");
            }

            if (this.Fit == null)
            {
                throw new InvalidOperationException("A fit must be selected or created before opening fit wizard.");
            }

            var viewModel = new FitCoordinateWizardViewModel(
                this.MessengerInstance,
                this.dataLoader,
                this.reportManager,
                this.isNewClient,
                this.Client,
                this.isNewFit,
                this.Fit);
            this.DisplayPage(Enums.Page.FitCoordinates, viewModel);
        }

        private void DisplayStore()
        {
            // This parameterless overload is the ChangePageCommand entry and clears the current
            // page first; the other overload is used from message handlers and carries the
            // new-store flag.
            this.ClearCurrentViewModel();
            this.DisplayStore(false);
        }

        private void DisplayStore(bool isNewStore)
        {
            var vm = ViewModelLocator.Get<StoreViewModel>();
            this.MessengerInstance.Send(new StoreMessage(this.dataLoader.Store, isNewStore));
            this.DisplayPage(Enums.Page.Store, vm);
        }

        private void DisplayConfiguration()
        {
            this.ClearCurrentViewModel();
            var vm = ViewModelLocator.Get<ConfigurationViewModel>();
            this.MessengerInstance.Send(new ConfigurationMessage(this.dataLoader.ApplicationConfiguration, this.dataLoader.Store));
            this.DisplayPage(Enums.Page.Configuration, vm);
        }

        private void ClearCurrentViewModel()
        {
            if (this.CurrentViewModel == null)
            {
                return;
            }

            // View models from ViewModelLocator are cleaned up through the locator by type;
            // others, such as the wizard pages, through their own Cleanup.
            if (this.CurrentViewModel is CreateOrLoadStoreViewModel)
            {
                ViewModelLocator.Cleanup<CreateOrLoadStoreViewModel>();
            }
            else if (this.CurrentViewModel is ClientSelectorViewModel)
            {
                ViewModelLocator.Cleanup<ClientSelectorViewModel>();
            }
            else if (this.CurrentViewModel is HomeViewModel)
            {
                ViewModelLocator.Cleanup<HomeViewModel>();
            }
            else
            {
                this.CurrentViewModel.Cleanup();
            }
        }

        private void OnDataLoaded(DataLoadedMessage message)
        {
            // A store without a name sends the user to create or load one; otherwise the home page
            // opens. The splash is cleaned up and the lock checked only after a page has been
            // chosen.
            if (string.IsNullOrEmpty(this.dataLoader.Store.Name))
            {
                this.DisplayCreateOrLoadStore();
            }
            else
            {
                this.DisplayHomeView();
            }

            ViewModelLocator.Cleanup<SplashViewModel>();
            this.CheckLock();
        }

        private void CheckLock()
        {
            // The lock is evaluated inside a task wrapped by the error handler; if the handler
            // reports an exception afterwards, the application stops with the initialization
            // error.
            this.errorHandler.HandleErrors(
                () => Task.Factory.StartNew(
                    () =>
                    {
                        switch (this.lockService.IsLock)
                        {
                            // An expired evaluation shows an error dialog and then a license key
                            // popup, which is given DisplayLogin and StopApplication as its
                            // callbacks.
                            case LockResult.EvaluationExpired:
                                var messageBox = new DialogMessage(Properties.Resources.EvaluationExpired, null)
                                                 {
                                                     Button = MessageBoxButton.OK,
                                                     Caption = Properties.Resources.Error,
                                                     Icon = MessageBoxImage.Error,
                                                 };
                                Messenger.Default.Send(messageBox);

                                LicenseKeyViewModel viewModel = new LicenseKeyViewModel(
                                    this.MessengerInstance,
                                    this.serviceLocator,
                                    this.DisplayLogin,
                                    this.StopApplication);
                                this.MessengerInstance.Send(new PopupMessage(viewModel));
                                break;
                            // Unlocked goes straight to login; an invalid key or any other result
                            // shuts down with a matching message.
                            case LockResult.NotLocked:
                                this.DisplayLogin();
                                break;
                            case LockResult.InvalidLicenseKey:
                                this.StopApplication(Properties.Resources.LicenseKeyInvalid);
                                break;
                            default:
                                this.StopApplication(Properties.Resources.DefaultLockError);
                                break;
                        }
                    }));

            if (this.errorHandler.ExceptionHasBeenThrown)
            {
                this.StopApplication(Properties.Resources.InitializationError);
            }
        }

        private void DisplayLogin()
        {
            this.MessengerInstance.Send(new PopupMessage(this.serviceLocator.GetInstance<LoginViewModel>()));
        }

        private void StopApplication()
        {
            this.StopApplication(null);
        }

        private void StopApplication(string errorMessage)
        {
            // A null or empty message shuts down without a dialog, as the parameterless overload
            // does.
            if (!errorMessage.IsNullOrEmpty())
            {
                var messageBox = new DialogMessage(errorMessage, null)
                                 {
                                     Button = MessageBoxButton.OK,
                                     Caption = Properties.Resources.Error,
                                     Icon = MessageBoxImage.Error,
                                 };
                Messenger.Default.Send(messageBox);
            }

            // Shutdown goes through the dispatcher because this can be reached from a task thread;
            // the exit code is 0 in every case.
            Application.Current.Dispatcher.Invoke(new Action(() => Application.Current.Shutdown(0)));
        }

        private void OnPageClosed(PageClosedMessage message)
        {
            // Navigation runs in a task under the error handler; a navigation break, such as going
            // back to home, first passes through CloseIsCanceled.
            this.errorHandler.HandleErrors(
                () => Task.Factory.StartNew(
                    () =>
                        {
                            if (message.IsNavigationBreak)
                            {
                                if (!this.CloseIsCanceled())
                                {
                                    this.NavigationLogic(message);
                                }
                            }
                            else
                            {
                                this.NavigationLogic(message);
                            }
                        }));
        }

        private bool CloseIsCanceled()
        {
            // Sends the close-progress message and returns false, so callers go on with navigation
            // or closing.
            this.MessengerInstance.Send(new CloseProgressMessage());

            return false;
        }

        private void NavigationLogic(PageClosedMessage message)
        {
            // NavigationLogic changes the bound page, so the work is marshalled from the task
            // thread onto the UI dispatcher.
            Application.Current.Dispatcher.Invoke(
                new Action(() =>
                    {
                        this.ClearCurrentViewModel();

                        // A navigation break saves and goes home, whatever the current page is.
                        if (message.IsNavigationBreak)
                        {
                            this.dataLoader.Save();
                            this.DisplayHomeView();
                        }
                        else
                        {
                            // Otherwise the next page follows from the page being closed: Home
                            // opens a fit wizard, Store and Configuration lead to each other, and
                            // a wizard returns home.
                            switch (this.CurrentPage)
                            {
                                case Enums.Page.Home:
                                    this.HomeNavigation();
                                    break;

                                case Enums.Page.Store:
                                    this.DisplayConfiguration();
                                    break;

                                case Enums.Page.CustomCoordinates:
                                case Enums.Page.FitCoordinates:
                                    // Backing out of a wizard returns home without adding or
                                    // saving; for example, with isNewClient true, the client is
                                    // never added and the store is left unchanged.
                                    if (message.IsWizardBack)
                                    {
                                        this.DisplayHomeView();
                                    }
                                    else
                                    {
                                        // Finishing commits a new client and then a new fit before
                                        // saving, and clears each flag so the same objects are not
                                        // added again.
                                        if (this.isNewClient)
                                        {
                                            this.Store.AddClient(this.Client);
                                            this.isNewClient = false;
                                        }

                                        if (this.isNewFit)
                                        {
                                            this.Client.Fits.Add(this.Fit);
                                            this.isNewFit = false;
                                        }

                                        this.dataLoader.Save();
                                        this.DisplayHomeView();
                                    }

                                    break;

                                case Enums.Page.Configuration:
                                    this.DisplayStore();
                                    break;
                            }
                        }
                    }));
        }

        private void HomeNavigation()
        {
            // The fit's mode picks the wizard: CustomCoordinates opens the custom wizard, and any
            // other mode opens the fit-coordinates wizard.
            if (this.Fit.FitMode == Common.DataHolder.Enums.FitMode.CustomCoordinates)
            {
                this.DisplayCustomCoordinates();
            }
            else
            {
                // No special case
                this.DisplayFitCoordinates();
            }
        }

        private void OnStoreModeSelected(StoreModeMessage message)
        {
            // Only a new store opens the store page here.
            if (message.IsNewStore)
            {
                this.DisplayStore(message.IsNewStore);
            }
        }

        private void OnApplicationClose()
        {
            this.errorHandler.HandleErrors(
                () => Task.Factory.StartNew(
                    () =>
                    {
                        if (this.isStopped)
                        {
                            return;
                        }

                        // CloseIsCanceled returns false, so closing always continues past this
                        // check.
                        if (this.CloseIsCanceled())
                        {
                            return;
                        }

                        // The application configuration is saved before the closing progress is
                        // shown and before Cleanup unregisters the handlers.
                        this.dataLoader.SaveApplicationConfiguration();

                        // If close command is executed more than once
                        this.isStopped = true;
                        this.MessengerInstance.Send(new DisplayProgressMessage(Properties.Resources.ApplicationIsClosing, Properties.Resources.PleaseWait));
                        this.Cleanup();

                        // Application.Current can be null here, so the shutdown is guarded.
                        if (Application.Current != null)
                        {
                            Application.Current.Dispatcher.Invoke(new Action(() => Application.Current.Shutdown()));
                        }
                    }));
        }

        private void OnClientAndFitSelected(ClientAndFitSelectionMessage message)
        {
            this.Client = message.Client;
            this.isNewClient = message.IsNewClient;
            this.Fit = message.Fit;
            this.isNewFit = message.IsNewFit;
            if (this.isNewFit)
            {
                // A new fit is stamped with the logged-in user's login, so a UserMessage must have
                // been received first.
                this.Fit.FitInformation.OperatorName = this.user.Login;
            }
        }

        private void OnCapturedFitSelected(CapturedFitSelectionMessage message)
        {
            // Marks the incoming captured fit as selected; when the fit already reports a selected
            // captured fit, the list is emptied first, so it ends up holding only the new one.
            message.CapturedFit.IsSelected = true;
            if (this.Fit.SelectedCapturedFit != null)
            {
                this.Fit.CapturedFits.Clear();
            }

            this.Fit.CapturedFits.Add(message.CapturedFit);
        }

        private void OnSettingsSelected(SettingsSelectionMessage message)
        {
            // Only the Store option is handled; other settings choices are ignored here.
            if (message.SelectedOption == Enums.SettingsType.Store)
            {
                this.DisplayStore(false);
            }
        }

        private void OnBackToHome()
        {
            // Going home is treated as a navigation break, so OnPageClosed saves and shows the
            // home page.
            this.OnPageClosed(new PageClosedMessage(true));
        }

        private void OnUserLogged(UserMessage message)
        {
            this.user = message.User;
            // The popup is closed only after the user is stored, so later fit selections can read
            // its login.
            this.MessengerInstance.Send(new ClosePopupMessage());
        }
    }
}
