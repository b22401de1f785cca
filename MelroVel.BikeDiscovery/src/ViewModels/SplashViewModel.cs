/*
 * Drives a splash screen. Its command starts a background task that loads configuration, sets up
 * image lookup and loads data through a loader taken from the service locator, publishing progress
 * text and a finished flag through change notifications. Loader error events and exceptions thrown
 * by the task both reach one handler, which sends an error dialog message and shuts the
 * application down with exit code -1. Cleanup unhooks the loader's error event, which each run of
 * the command subscribes.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common;
using MelroVel.Services.Helpers;
using Lorrezo;
using Lorrezo.Windows.Presentation;
using CommonServiceLocator;

namespace MelroVel.BikeDiscovery.ViewModels
{
    public class SplashViewModel : ViewModelBase
    {
        private readonly IBikeDiscoveryDataLoader dataLoader;
        private bool loadingFinished;
        private RelayCommand loadDataCommand;
        private string progressString;

        public SplashViewModel(IServiceLocator serviceLocator)
        {
            dataLoader = serviceLocator.GetInstance<IBikeDiscoveryDataLoader>();
        }

        public RelayCommand LoadDataCommand
        {
            // Created on first read and reused on every later read, so bindings share one command
            // instance.
            get { return loadDataCommand ?? (loadDataCommand = new RelayCommand(OnLoadData)); }
        }

        public string ProgressString
        {
            get
            {
                return progressString;
            }
            set
            {
                // An equal value returns early, so bindings see no change notification for it.
                if (value == progressString)
                    return;
                progressString = value;
                RaisePropertyChanged(() => ProgressString);
            }
        }

        public bool LoadingFinished
        {
            get
            {
                return loadingFinished;
            }
            set
            {
                if (value == loadingFinished)
                    return;
                loadingFinished = value;
                RaisePropertyChanged(() => LoadingFinished);
            }
        }

        private void OnLoadData()
        {
            // The body runs on a worker thread, so both property setters raise their notifications
            // off the UI thread.
            Task.Factory.StartNew(() =>
            {
                ProgressString = Resources.ApplicationInitialization;

                dataLoader.ErrorOccurredEvent += OnLoadingError;
                dataLoader.LoadApplicationConfiguration();
                // Image lookup is set up after configuration loads and before LoadData runs.
                ImageHelper.Initialize(new MelroVelResourceManager(Resources.ResourceManager, Resources.Culture),
                    Assembly.GetExecutingAssembly());

                ProgressString = Resources.LoadingData;
                dataLoader.LoadData();

                // If loading throws, the task faults, this stays false and the error is reported
                // as a loading error.
                LoadingFinished = true;
            }).ContinueWith(task => OnLoadingError(this, new GenericEventArgs<string>(task.Exception.GetBaseException().Message)),
                TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Serves as the loader's error event handler and also as the faulted-task path, which
        /// passes the innermost exception's message.
        /// </summary>
        private void OnLoadingError(object sender, GenericEventArgs<string> errorMessage)
        {
            var message = new DialogMessage(errorMessage.Argument, null)
            {
                Button = MessageBoxButton.OK,
                Caption = Resources.Error,
                Icon = MessageBoxImage.Error,
            };
            Messenger.Default.Send(message);
            // Shutdown is marshalled through the UI dispatcher because this handler can run on the
            // worker thread.
            Application.Current.Dispatcher.Invoke(new Action(() => Application.Current.Shutdown(-1)));
        }

        public override void Cleanup()
        {
            base.Cleanup();
            dataLoader.ErrorOccurredEvent -= OnLoadingError;
        }
    }
}
