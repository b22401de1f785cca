/*
 * Exercises FtpAccessor's folder upload and download against a live SFTP server whose host, user,
 * password and port come from environment variables. Each test builds a temporary local folder
 * with LocalFolder, drives the accessor, and checks the remote side through a separate SftpClient
 * from Client. xUnit builds a new instance for every test, so each test gets its own remote folder
 * name and never sees another test's files.
 */
using System;
using System.IO;
using System.Linq;
using Lorrezo.Configurations;
using MelroVel.Services.Accessor;
using Renci.SshNet;
using Renci.SshNet.Common;
using Xunit;

namespace MelroVel.Tests.Sftp
{
    /// <summary>
    /// FtpAccessor against the local SFTP server that .ci/services/sftp.sh starts and points at
    /// through the MELROVEL_SFTP_* settings.
    /// </summary>
    public class FtpAccessorTests
    {
        /// <summary>
        /// A missing port variable falls back to "0"; a value that is not an integer makes
        /// int.Parse throw while the instance is built, failing every test.
        /// </summary>
        private readonly FtpConfiguration configuration = new FtpConfiguration
        {
            LoginConfiguration = new LoginConfiguration
            {
                Server = Environment.GetEnvironmentVariable("MELROVEL_SFTP_HOST"),
                Login = Environment.GetEnvironmentVariable("MELROVEL_SFTP_USER"),
                Password = Environment.GetEnvironmentVariable("MELROVEL_SFTP_PASSWORD")
            },
            Port = int.Parse(Environment.GetEnvironmentVariable("MELROVEL_SFTP_PORT") ?? "0")
        };

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so the name is a single path
        /// segment.
        /// </summary>
        private readonly string remoteFolder = "melrovel-" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Arguments alternate file name and contents; with an odd count the last name has no
        /// contents and reading index i + 1 throws.
        /// </summary>
        private static string LocalFolder(params string[] nameAndContents)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            for (var i = 0; i < nameAndContents.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, nameAndContents[i]), nameAndContents[i + 1]);
            return folder;
        }

        /// <summary>
        /// Returns an already connected client that the caller must dispose; it shares only the
        /// configuration with the accessor, not the connection.
        /// </summary>
        private SftpClient Client()
        {
            var login = configuration.LoginConfiguration;
            var client = new SftpClient(login.Server, configuration.Port, login.Login, login.Password);
            client.Connect();
            return client;
        }

        [Fact]
        public void SaveFilesUploadsTheFolderAndReplacesFilesOnlyWithOverwrite()
        {
            var accessor = new FtpAccessor(configuration.LoginConfiguration, configuration.Port);
            var local = LocalFolder("fit.xml", "first", "report.pdf", "pdf");
            // The empty subfolder is expected not to reach the server: the listing below holds
            // only the two files.
            Directory.CreateDirectory(Path.Combine(local, "sub"));

            accessor.SaveFiles(local, remoteFolder);
            File.WriteAllText(Path.Combine(local, "fit.xml"), "second");
            // This second upload runs without overwrite, so the remote fit.xml keeps "first"
            // despite the local change.
            accessor.SaveFiles(local, remoteFolder);

            using (var client = Client())
            {
                // SFTP listings include the "." and ".." entries; dropping names that start with a
                // dot removes them before comparing.
                var names = client.ListDirectory(remoteFolder).Where(file => !file.Name.StartsWith(".")).Select(file => file.Name).OrderBy(name => name);
                Assert.Equal(new[] { "fit.xml", "report.pdf" }, names);
                Assert.Equal("first", client.ReadAllText(remoteFolder + "/fit.xml"));

                accessor.SaveFiles(local, remoteFolder, true);
                Assert.Equal("second", client.ReadAllText(remoteFolder + "/fit.xml"));
            }
        }

        [Fact]
        public void LoadFilesBringsTheRemoteFilesDownAndKeepsLocalOnesWithoutOverwrite()
        {
            using (var client = Client())
            {
                client.CreateDirectory(remoteFolder);
                client.CreateDirectory(remoteFolder + "/sub");
                client.WriteAllText(remoteFolder + "/Stock.xml", "remote");
                client.WriteAllText(remoteFolder + "/store.xml", "store");
            }
            var accessor = new FtpAccessor(configuration.LoginConfiguration, configuration.Port);
            // The local name differs from the remote Stock.xml only in case; the assertions below
            // expect the local contents kept without overwrite.
            var local = LocalFolder("stock.xml", "local");

            accessor.LoadFiles(remoteFolder, local);

            Assert.Equal("local", File.ReadAllText(Path.Combine(local, "stock.xml")));
            Assert.Equal("store", File.ReadAllText(Path.Combine(local, "store.xml")));
            // The remote subfolder is not recreated locally.
            Assert.False(Directory.Exists(Path.Combine(local, "sub")));

            accessor.LoadFiles(remoteFolder, local, true);
            Assert.Equal("remote", File.ReadAllText(Path.Combine(local, "Stock.xml")));
        }

        [Fact]
        public void AWrongPasswordFails()
        {
            var login = new LoginConfiguration { Server = configuration.LoginConfiguration.Server, Login = configuration.LoginConfiguration.Login, Password = "wrong" };

            // Assert.Throws needs the exact exception type, so the authentication failure must
            // surface from the accessor as SshAuthenticationException itself, neither wrapped nor
            // as a subclass.
            Assert.Throws<SshAuthenticationException>(() => new FtpAccessor(login, configuration.Port).SaveFiles(LocalFolder(), remoteFolder));
        }
    }
}
