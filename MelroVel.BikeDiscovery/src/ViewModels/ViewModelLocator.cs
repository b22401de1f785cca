/*
 * Sets up the SimpleIoc container once, in the static constructor, before any view model is
 * requested. It registers services, loaders and view models, then hands them out through Get. The
 * data folder is created first so the loaders can use it. Cleanup lets a view model be thrown away
 * and rebuilt on its next request.
 */
using System;
using System.IO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Models.Lock;
using MelroVel.BikeDiscovery.Models.Report;
using MelroVel.Common.Accessors;
using MelroVel.KeyValidator;
using MelroVel.Services;
using MelroVel.Services.Errors;
using Lorrezo;
using CommonServiceLocator;

namespace MelroVel.BikeDiscovery.ViewModels
{
    /// <summary>
    /// Registers the program's services and view models and hands them out. The data files live
    /// under ApplicationHelper.DataPath; the report template and images are shipped beside the
    /// program.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Page size handed to the stock web service accessor.
        /// </summary>
        private const int StockPageSize = 100;

        static ViewModelLocator()
        {
            // Must run first, so Get can reach the container through ServiceLocator.Current.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            var dataPath = ApplicationHelper.DataPath;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(dataPath);
            var programPath = AppDomain.CurrentDomain.BaseDirectory;

            SimpleIoc.Default.Register<IMessenger>(() => Messenger.Default);
            SimpleIoc.Default.Register<IServiceLocator>(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<IErrorHandler>(LogErrorHandlerFactory.Create);
            SimpleIoc.Default.Register<IKeyValidatorService, KeyValidatorService>();
            SimpleIoc.Default.Register<ILockService, LockService>();
            // The factory runs only on the first request. Each web loader gets its own error
            // handler, and its cache file sits in the data folder.
            SimpleIoc.Default.Register<IBikeDiscoveryDataLoader>(
                () => new DataLoader(
                    dataPath,
                    new ConfigurationLoader(new WebServiceConfigurationAccessor(), Path.Combine(dataPath, "ServerConfiguration.xml"), WebServiceErrorHandlerFactory.Create()),
                    new StockLoader(new WebServiceStockAccessor(StockPageSize), Path.Combine(dataPath, "Stock.xml"), WebServiceErrorHandlerFactory.Create()),
                    new StoreLoader(dataPath)));
            SimpleIoc.Default.Register<IReportManager>(
                () =>
                {
                    // The SMTP settings of the application configuration, the object that the
                    // configuration page edits.
                    var dataLoader = Get<IBikeDiscoveryDataLoader>();
                    // Requesting the report manager loads the application configuration through
                    // the data loader. The configuration's SMTP settings are then passed in.
                    dataLoader.LoadApplicationConfiguration();

                    return new ReportManager(dataPath, Path.Combine(programPath, "Templates"), dataLoader.ApplicationConfiguration.Smtp, LogErrorHandlerFactory.Create(), Path.Combine(programPath, "Images"));
                });

            // View models are registered by type. The container builds them by constructor
            // injection from the services above.
            SimpleIoc.Default.Register<ApplicationViewModel>();
            SimpleIoc.Default.Register<SplashViewModel>();
            SimpleIoc.Default.Register<CreateOrLoadStoreViewModel>();
            SimpleIoc.Default.Register<HomeViewModel>();
            SimpleIoc.Default.Register<StoreViewModel>();
            SimpleIoc.Default.Register<ConfigurationViewModel>();
            SimpleIoc.Default.Register<LoginViewModel>();
        }

        public ApplicationViewModel Main
        {
            get { return Get<ApplicationViewModel>(); }
        }

        public static T Get<T>()
        {
            return ServiceLocator.Current.GetInstance<T>();
        }

        /// <summary>
        /// Cleans the view model up and registers its type again, so the next Get builds a new one.
        /// </summary>
        public static void Cleanup<T>() where T : ViewModelBase
        {
            // A type that was never registered is ignored.
            if (!SimpleIoc.Default.IsRegistered<T>())
            {
                return;
            }

            // Only an instance that already exists is cleaned up, so this check avoids building
            // one just to clean it.
            if (SimpleIoc.Default.ContainsCreated<T>())
            {
                Get<T>().Cleanup();
            }

            // Unregistering drops the cached instance. Registering again makes the next Get build
            // a new view model.
            SimpleIoc.Default.Unregister<T>();
            SimpleIoc.Default.Register<T>();
        }
    }
}
