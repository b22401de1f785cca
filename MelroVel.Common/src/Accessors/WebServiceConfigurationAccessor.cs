/*
 * Loads and saves the single server configuration through the MelroVel web service client,
 * converting between the service's response and request fields and a ServerConfiguration. The
 * client is created lazily by CheckClient on the first load or push and then reused by this
 * instance, which is why both public methods call it before touching the client.
 */
using System;
using System.Globalization;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ServiceReference;

namespace MelroVel.Common.Accessors
{
    /// <summary>
    /// Provides implementation of <see cref="IConfigurationAccessor"/> for web service.
    /// </summary>
    public class WebServiceConfigurationAccessor : IConfigurationAccessor
    {
        private MelroVelServicesPortTypeClient client;

        #region IConfigurationAccessor implementation

        /// <see cref="IConfigurationAccessor.LoadConfiguration"/>
        public ServerConfiguration LoadConfiguration()
        {
            CheckClient();
            // A null stock update date comes back as tick zero in UTC through
            // AccessorHelper.ConvertDate; any other date is shifted to universal time. The version
            // string must parse as a Version, or the constructor throws.
            ConfigurationResponse response = client.getConfiguration();

            // Create the configuration.
            return new ServerConfiguration()
            {
                Id = response.a01_configurationId,
                StockUpdateDate = AccessorHelper.ConvertDate(response.a02_stockUpdateDate),
                SeatThreshold = response.a03_seatThreshold,
                HandleBarThreshold = response.a04_handleBarThreshold,
                LastVersion = new Version(response.a05_lastVersion),
                FtpBasePath = response.a06_ftpBasePath,
                InstallFilePath = response.a07_installFilePath,
            };
        }

        /// <see cref="IConfigurationAccessor.PushData"/>
        public void PushData(ServerConfiguration serverConfiguration)
        {
            // Numbers go out as invariant-culture strings. The stock update date is relabelled as
            // UTC without shifting its clock value and written as MM/dd/yyyy hh:mm:ss tt, so 15:30
            // becomes 03:30:00 PM.
            CheckClient();

            // Create the configuration request.
            ConfigurationRequest request = new ConfigurationRequest()
            {
                a01_configurationId = serverConfiguration.Id.ToString(CultureInfo.InvariantCulture),
                a02_stockUpdateDate = AccessorHelper.ConvertDate(serverConfiguration.StockUpdateDate),
                a03_seatThreshold = serverConfiguration.SeatThreshold.ToString(CultureInfo.InvariantCulture),
                a04_handleBarThreshold = serverConfiguration.HandleBarThreshold.ToString(CultureInfo.InvariantCulture),
                a05_lastVersion = serverConfiguration.LastVersion.ToString(),
                a06_ftpBasePath = serverConfiguration.FtpBasePath,
                a07_installFilePath = serverConfiguration.InstallFilePath
            };
            client.saveConfiguration(request);
        }

        #endregion

        /// <summary>
        /// Creates the client only when first needed; later calls reuse the same instance.
        /// </summary>
        private void CheckClient()
        {
            if (client == null)
            {
                client = new MelroVelServicesPortTypeClient();
            }
        }
    }
}
