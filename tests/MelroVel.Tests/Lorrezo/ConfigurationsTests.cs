/*
 * Exercises XmlFileConfigurationService against files in a fresh temporary folder. Save writes the
 * configuration, and a second service on the same path reads it back with Load. Load throws on a
 * missing file unless it is called with true, which creates the file. xUnit builds a new instance
 * for each test, so each test gets its own folder from the constructor, and Dispose deletes that
 * folder with its contents afterwards.
 */
using System;
using System.IO;
using Lorrezo.Configurations;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    public class ConfigurationsTests : IDisposable
    {
        /// <summary>
        /// The Guid in N format gives a name of hex digits only, so folders from different tests or
        /// runs do not collide.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ConfigurationsTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConfigurationIsWrittenAndReadBackWithItsPasswordEncrypted()
        {
            string filePath = Path.Combine(folder, "Smtp.xml");
            var service = new XmlFileConfigurationService<SmtpConfiguration>(filePath);
            service.Configuration = new SmtpConfiguration { Port = 2525, FromAddress = "shop@example.org" };
            service.Configuration.LoginConfiguration.Login = "fitter";
            service.Configuration.LoginConfiguration.Password = "secret";
            service.Save();

            // The saved file must not hold the password as plain text, while the read-back below
            // shows it can still be recovered.
            Assert.DoesNotContain("secret", File.ReadAllText(filePath));

            var reader = new XmlFileConfigurationService<SmtpConfiguration>(filePath);
            reader.Load();
            Assert.Equal(2525, reader.Configuration.Port);
            Assert.Equal("shop@example.org", reader.Configuration.FromAddress);
            Assert.Equal("fitter", reader.Configuration.LoginConfiguration.Login);
            Assert.Equal("secret", reader.Configuration.LoginConfiguration.Password);
        }

        [Fact]
        public void NonAsciiPasswordIsReadBackUnchanged()
        {
            string filePath = Path.Combine(folder, "Ftp.xml");
            var service = new XmlFileConfigurationService<FtpConfiguration>(filePath);
            // Non-ASCII letters and a euro sign check that the stored form of the password keeps
            // every character.
            service.Configuration = new FtpConfiguration { LoginConfiguration = new LoginConfiguration { Password = "mötörhéad€" } };
            service.Save();

            var reader = new XmlFileConfigurationService<FtpConfiguration>(filePath);
            reader.Load();
            Assert.Equal("mötörhéad€", reader.Configuration.LoginConfiguration.Password);
        }

        [Fact]
        public void MissingFileIsCreatedOnlyWhenForced()
        {
            string filePath = Path.Combine(folder, "Ftp.xml");
            var service = new XmlFileConfigurationService<FtpConfiguration>(filePath);

            Assert.Throws<FileNotFoundException>(() => service.Load());
            // A failed Load leaves no file behind.
            Assert.False(File.Exists(filePath));

            // Passing true turns the missing file into a new one and a non-null configuration
            // instead of an exception.
            service.Load(true);
            Assert.NotNull(service.Configuration);
            Assert.True(File.Exists(filePath));
        }
    }
}
