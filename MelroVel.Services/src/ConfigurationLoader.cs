/*
 * Loads the server configuration from a web service first and falls back to an XML file on disk.
 * Each successful service load is written to that file, so the file holds the last configuration
 * the service returned. Null is returned when the service fails and no file exists.
 */
using MelroVel.Common.Accessors;
using MelroVel.Common.DataHolder;
using MelroVel.Services.Interfaces;
using Lorrezo;
using Lorrezo.Log;
using Lorrezo.Xml.Serialization;
using log4net.Core;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Services
{
   public class ConfigurationLoader : IConfigurationLoader
   {
      private readonly IConfigurationAccessor configurationAccessor;
      private readonly string filePath;
      private readonly IErrorHandler serviceErrorHandler;

      public ConfigurationLoader(IConfigurationAccessor configurationAccessor, string filePath, IErrorHandler serviceErrorHandler)
      {
         this.configurationAccessor = configurationAccessor;
         this.filePath = filePath;
         this.serviceErrorHandler = serviceErrorHandler;
      }

      public ServerConfiguration LoadConfiguration()
      {
         // Try to load them from the web service
         var configurationFromService = LoadFromService();
         if (configurationFromService != null)
         {
            LorrezoLog.Write("ServerConfiguration loaded from service.", Level.Info);
            return configurationFromService;
         }

         // Can't load it from the web service, try with the local file
         if (System.IO.File.Exists(filePath))
         {
            LorrezoLog.Write("ServerConfiguration loaded from local file.", Level.Warn);
            // The Warn level marks the fallback; the file's content is whatever the last
            // successful service load saved.
            return LoadFromLocal();
         }

         // Both options failed. Return null
         return null;
      }

      public ServerConfiguration LoadFromService()
      {
         var serverConfiguration = serviceErrorHandler.HandleErrors(() => configurationAccessor.LoadConfiguration());
         // Success is judged by the handler's ExceptionHasBeenThrown flag, not by a null check. A
         // result is saved and returned only when HandleErrors recorded no exception.
         if (!serviceErrorHandler.ExceptionHasBeenThrown)
         {
            Serializer.SerializeToXml(serverConfiguration, filePath);
            return serverConfiguration;
         }

         return null;
      }

      private ServerConfiguration LoadFromLocal()
      {
         return Serializer.DeserializeFromXml<ServerConfiguration>(filePath);
      }
   }
}
