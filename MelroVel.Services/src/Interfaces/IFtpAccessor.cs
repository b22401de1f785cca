namespace MelroVel.Services.Interfaces
{
   /// <summary>
   /// Syncs flat folders with an SFTP server.
   /// </summary>
   public interface IFtpAccessor
   {
      void SaveFiles(string localFolder, string ftpFolder, bool overwrite = false);

      void LoadFiles(string ftpFolder, string localFolder, bool overwrite = false);
   }
}
