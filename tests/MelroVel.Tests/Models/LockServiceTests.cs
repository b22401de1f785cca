/*
 * Checks the lock service against a registry key under the current user. Record writes first use
 * (value 1), last use (value 2) and an optional license key (value 3), with both dates set
 * relative to now in invariant culture. Value reads them back, or null when the key is missing.
 * DeleteSubKeyTree with false does not throw when the key is absent, so cleanup also works after a
 * test that wrote nothing.
 */
using System;
using System.Globalization;
using MelroVel.BikeDiscovery.Models.Lock;
using MelroVel.KeyValidator;
using Microsoft.Win32;
using Xunit;

namespace MelroVel.Tests.Models
{
    /// <summary>Runs on Mono's registry emulation; the lock key is removed before and after each test.</summary>
    public class LockServiceTests : IDisposable
    {
        private const string LockKey = @"NETWORK\BD-83510883-8A01-48E3-BFFD-AC42160456C5";

        public LockServiceTests()
        {
            Registry.CurrentUser.DeleteSubKeyTree(LockKey, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(LockKey, false);
        }

        /// <summary>
        /// Negative days lie in the past; a positive last use puts the record ahead of the clock.
        /// </summary>
        private static void Record(double firstUsageDays, double lastUsageDays, string licenseKey)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LockKey))
            {
                key.SetValue("1", DateTime.Now.AddDays(firstUsageDays).ToString(CultureInfo.InvariantCulture));
                key.SetValue("2", DateTime.Now.AddDays(lastUsageDays).ToString(CultureInfo.InvariantCulture));
                if (licenseKey != null)
                    key.SetValue("3", licenseKey);
            }
        }

        private static object Value(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LockKey))
                return key == null ? null : key.GetValue(name);
        }

        [Fact]
        public void FirstRunIsNotLockedAndRecorded()
        {
            Assert.Equal(LockResult.NotLocked, new LockService(new KeyValidatorService()).IsLock);
            Assert.NotNull(Value("1"));
            Assert.NotNull(Value("2"));
        }

        /// <summary>
        /// First use 9 days ago is within the trial and 11 days ago is past it. A stored key that
        /// fails validation gives InvalidLicenseKey, and a last use one day ahead of now gives
        /// ClockBack.
        /// </summary>
        [Theory]
        [InlineData(-9, -1, null, LockResult.NotLocked)]
        [InlineData(-11, -1, null, LockResult.EvaluationExpired)]
        [InlineData(-11, -1, "AAAAA-BBBBB-CCCCC-DDDDD", LockResult.InvalidLicenseKey)]
        [InlineData(-5, 1, null, LockResult.ClockBack)]
        public void LockFollowsTheTrialWindowTheKeyAndTheClock(double firstUsageDays, double lastUsageDays, string licenseKey, LockResult expected)
        {
            Record(firstUsageDays, lastUsageDays, licenseKey);

            Assert.Equal(expected, new LockService(new KeyValidatorService()).IsLock);
            // The last use moves to now only when not locked.
            var lastUsage = DateTime.Parse((string)Value("2"), CultureInfo.InvariantCulture);
            // A last use within the past hour means the service rewrote it when it ran.
            Assert.Equal(expected == LockResult.NotLocked, lastUsage > DateTime.Now.AddHours(-1) && lastUsage <= DateTime.Now);
        }

        [Fact]
        public void UpdateLicenseKeyIgnoresAWrongKey()
        {
            Record(-11, -1, null);
            var service = new LockService(new KeyValidatorService());

            service.UpdateLicenseKey("not a key");

            // The wrong key is never stored, so the trial stays expired.
            Assert.Null(Value("3"));
            Assert.Equal(LockResult.EvaluationExpired, service.IsLock);
        }
    }
}
