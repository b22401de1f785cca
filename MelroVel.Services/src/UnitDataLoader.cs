/*
 * Keeps unit configurations in UnitConfigurations.xml under the given data folder, and sends or
 * fetches them through a web service accessor. Each Try method runs its accessor call inside the
 * shared error handler. It then reports success by reading the handler's ExceptionHasBeenThrown
 * flag, so the returned value depends on that flag describing the call just made.
 */
using MelroVel.Common.Configurations;
using MelroVel.Services.Interfaces;

using Lorrezo;
using Lorrezo.Configurations;
using Lorrezo.Log;

using System;
using System.Collections.Generic;
using MelroVel.Common.Accessors;
using log4net.Core;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Services
{
    public class UnitDataLoader : IUnitDataLoader
    {
        private readonly XmlFileConfigurationService<UnitConfigurations> unitConfigurationHelper;
        private readonly IErrorHandler webServiceErrorHandler;

        private readonly IUnitConfigurationsAccessor accessor;

        public UnitDataLoader(string dataPath, IErrorHandler webServiceErrorHandler)
        {
            string configpath = System.IO.Path.Combine(dataPath, "UnitConfigurations.xml");
            this.unitConfigurationHelper = new XmlFileConfigurationService<UnitConfigurations>(configpath);
            this.webServiceErrorHandler = webServiceErrorHandler;
            // The accessor is built here rather than passed in, so every web call goes through
            // this concrete accessor.
            accessor = new WebServiceUnitConfigurationsAccessor();
        }

        public event EventHandler<GenericEventArgs<string>> ErrorOccurredEvent;

        /// <summary>
        /// Returns the unit configurations.
        /// </summary>
        public UnitConfigurations UnitConfigurations
        {
            // Returns whatever configuration the helper currently holds, so it reflects the last
            // Load or any in-memory changes since.
            get { return this.unitConfigurationHelper.Configuration; }
        }

        #region IUnitDataLoader methods

        public void Load()
        {
            this.unitConfigurationHelper.Load(true);
            LorrezoLog.Write("Unit configurations loaded.", Level.Info, "Unit Configurations", this.UnitConfigurations);
        }

        public void Save()
        {
            this.unitConfigurationHelper.Save();
            // Logs the saved configuration object with the message, after the save call has
            // returned.
            LorrezoLog.Write("Unit configurations saved.", Level.Info, "Unit Configurations", this.UnitConfigurations);
        }

        public bool TryToCreateConfiguration()
        {
            this.webServiceErrorHandler.HandleErrors(() => this.accessor.UpdateConfiguration(this.UnitConfigurations.ActiveConfiguration));
            // Returns false when the handler recorded an exception during the accessor call.
            return !this.webServiceErrorHandler.ExceptionHasBeenThrown;
        }

        public bool TryToUpdateConfiguration()
        {
            this.webServiceErrorHandler.HandleErrors(() => this.accessor.UpdateConfiguration(this.UnitConfigurations.ActiveConfiguration));
            return !this.webServiceErrorHandler.ExceptionHasBeenThrown;
        }

        public bool TryToLoadConfigurations(out IEnumerable<GfuConfiguration> unitconfigurations)
        {
            var webResult = new List<GfuConfiguration>();
            // The list starts empty and AddRange runs only after LoadConfigurations returns. If
            // that call throws, the out parameter is still an empty list rather than null, and the
            // method returns false.
            this.webServiceErrorHandler.HandleErrors(() => webResult.AddRange(this.accessor.LoadConfigurations()));
            unitconfigurations = webResult;
            return !this.webServiceErrorHandler.ExceptionHasBeenThrown;
        }

        #endregion
    }
}
