/*
 * Copies the plain files of one folder between the local disk and an SFTP server, in either
 * direction, with one set of password credentials fixed at construction. Each call opens its own
 * SftpClient, connects, and skips files whose names already exist on the target side unless
 * overwrite is set. It then streams each remaining file across and disconnects. Errors the client
 * raises through its ErrorOccurred event are logged by one shared handler in both directions.
 */
using System;
using System.IO;
using System.Linq;
using Lorrezo.Configurations;
using Lorrezo.Log;
using log4net.Core;
using MelroVel.Services.Interfaces;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;

namespace MelroVel.Services.Accessor
{
   public class FtpAccessor : IFtpAccessor
   {
      /// <summary>
      /// Built once and reused by every client this instance opens, so the server, port and
      /// credentials stay the same for its lifetime.
      /// </summary>
      private readonly PasswordConnectionInfo connectionInfo;

      public FtpAccessor(LoginConfiguration loginConfiguration, int port = 22)
      {
         connectionInfo = new PasswordConnectionInfo(loginConfiguration.Server, port, loginConfiguration.Login, loginConfiguration.Password);
      }

      public void SaveFiles(string localFolder, string ftpFolder, bool overwrite = false)
      {
         // Only the top level of localFolder is read, so subfolders are not uploaded.
         var filesToBeSaved = Directory.GetFiles(localFolder);

         using (var client = new SftpClient(connectionInfo))
         {
            client.ErrorOccurred += OnErrorOccurred;
            client.Connect();
            if (!client.Exists(ftpFolder))
            {
               client.CreateDirectory(ftpFolder);
            }
            // The remote names are read once, before any upload, and directory entries are dropped
            // so only file names are compared.
            var filesAlreadySaved = client.ListDirectory(ftpFolder).Where(file => !file.IsDirectory).Select(file => file.Name).ToArray();

            foreach (var filePath in filesToBeSaved)
            {
               var filename = Path.GetFileName(filePath);
               if (filename == null)
                  continue;

               // The match is ordinal and case-insensitive: local Ride.csv is skipped when the
               // remote folder already holds ride.csv.
               if (!overwrite && filesAlreadySaved.Contains(filename, StringComparer.OrdinalIgnoreCase))
                  continue;

               var remoteFilename = string.Format("{0}/{1}", ftpFolder, filename);

               using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 102400))
                  client.UploadFile(fileStream, remoteFilename, overwrite);
            }

            client.Disconnect();
         }
      }

      public void LoadFiles(string ftpFolder, string localFolder, bool overwrite = false)
      {
         using (var client = new SftpClient(connectionInfo))
         {
            client.ErrorOccurred += OnErrorOccurred;
            client.Connect();

            // The local names are read before any download, so files written during this loop are
            // not in the list.
            var alreadyDownloadedFilenames = Directory.GetFiles(localFolder).Select(Path.GetFileName).ToArray();

            try
            {
               var filesToDownload = client.ListDirectory(ftpFolder).Where(file => !file.IsDirectory).Select(file => file.Name);

               foreach (var filename in filesToDownload)
               {
                  if (!overwrite)
                  {
                     if (alreadyDownloadedFilenames.Any(filenameLocal => filenameLocal.Equals(filename, StringComparison.InvariantCultureIgnoreCase)))
                     {
                        continue;
                     }
                  }

                  var localFilename = Path.Combine(localFolder, filename);
                  var remoteFilename = string.Format("{0}/{1}", ftpFolder, filename);
                  // Without overwrite, CreateNew throws if the file appeared locally after the
                  // snapshot, and the catch below then ends the remaining downloads. With
                  // overwrite, Create truncates any existing file.
                  using (var fileStream = new FileStream(localFilename, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite, 102400))
                     client.DownloadFile(remoteFilename, fileStream);
               }
            }
            catch (Exception exception)
            {
               // Only listing and download errors are caught here; exceptions from Connect or from
               // reading localFolder reach the caller.
               LorrezoLog.Write("Exception occurs when trying to gets files in the ftp server.", exception, Level.Error);
            }

            client.Disconnect();
         }
      }

      private void OnErrorOccurred(object sender, ExceptionEventArgs exceptionEventArgs)
      {
         LorrezoLog.Write("Exception occurs when trying to manage file in the ftp server.", exceptionEventArgs.Exception, Level.Error);
      }
   }
}
