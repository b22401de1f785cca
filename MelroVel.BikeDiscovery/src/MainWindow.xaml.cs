using System;
using System.ComponentModel;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.ViewModels;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.ViewModels.Messages;

namespace MelroVel.BikeDiscovery
{
    /// <summary>
    /// Shows the application view model's current page, the popups above it, the progress
    /// messages and the dialogs. Messages may come from worker tasks, so each is handled on the
    /// window's dispatcher.
    /// </summary>
    public partial class MainWindow : Window
    {
        private bool isClosing;

        public MainWindow()
        {
            InitializeComponent();

            Messenger.Default.Register<PopupMessage>(this, message => OnUiThread(() => ShowPopup(message.ViewModel)));
            Messenger.Default.Register<ClosePopupMessage>(this, message => OnUiThread(() => ShowPopup(null)));
            Messenger.Default.Register<DisplayProgressMessage>(this, message => OnUiThread(() =>
                {
                    ProgressMessage.Text = message.Message;
                    ProgressDetail.Text = message.Detail;
                    ProgressPanel.Visibility = Visibility.Visible;
                }));
            Messenger.Default.Register<CloseProgressMessage>(this, message => OnUiThread(() => ProgressPanel.Visibility = Visibility.Collapsed));
            Messenger.Default.Register<DialogMessage>(this, message => OnUiThread(() =>
                {
                    var result = MessageBox.Show(this, message.Content, message.Caption ?? string.Empty, message.Button, message.Icon);
                    message.ProcessCallback(result);
                }));
        }

        private ApplicationViewModel ViewModel
        {
            get { return (ApplicationViewModel)DataContext; }
        }

        /// <summary>
        /// Shows the splash and loads the data; once loaded, the application view model is told
        /// and shows the first page.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var splash = ViewModelLocator.Get<SplashViewModel>();
            SplashContent.Content = splash;
            splash.PropertyChanged += OnSplashPropertyChanged;
            splash.LoadDataCommand.Execute(null);
        }

        private void OnSplashPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var splash = (SplashViewModel)sender;
            if (e.PropertyName == "LoadingFinished" && splash.LoadingFinished)
            {
                splash.PropertyChanged -= OnSplashPropertyChanged;
                OnUiThread(() =>
                    {
                        SplashContent.Content = null;
                        Messenger.Default.Send(new DataLoadedMessage());
                    });
            }
        }

        /// <summary>
        /// The first close is handed to the view model, which saves and shuts the program down.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (isClosing)
            {
                return;
            }

            isClosing = true;
            e.Cancel = true;
            ViewModel.OnCloseCommand.Execute(null);
        }

        private void ShowPopup(object viewModel)
        {
            PopupContent.Content = viewModel;
            PopupPanel.Visibility = viewModel == null ? Visibility.Collapsed : Visibility.Visible;
        }

        private void OnUiThread(Action action)
        {
            Dispatcher.Invoke(action);
        }
    }
}
