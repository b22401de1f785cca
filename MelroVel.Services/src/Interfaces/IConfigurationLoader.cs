using MelroVel.Common.DataHolder;

namespace MelroVel.Services.Interfaces
{
   /// <summary>
   /// Loads the server settings.
   /// </summary>
   public interface IConfigurationLoader
   {
      ServerConfiguration LoadConfiguration();
   }
}
