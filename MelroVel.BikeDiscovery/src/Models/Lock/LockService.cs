/*
 * Decides whether the software is locked, using first and last usage times and an optional license
 * key stored under a current-user registry key. Value "1" holds the first usage, "2" the last
 * usage, both as invariant-culture strings, and "3" holds the license key. The first read of
 * IsLock evaluates and caches the result for the life of the instance, so a key stored later
 * through UpdateLicenseKey changes the cached result only when the registry key did not yet exist.
 */
using System;
using MelroVel.KeyValidator;
using Lorrezo.Log;
using Microsoft.Win32;
using log4net.Core;
using System.Globalization;

namespace MelroVel.BikeDiscovery.Models.Lock
{
    public class LockService : ILockService
    {
        private const string LockKey = @"NETWORK\BD-83510883-8A01-48E3-BFFD-AC42160456C5";
        private readonly IKeyValidatorService keyValidatorService;
        private bool isInitialized;
        private LockResult lockResult;

        public LockService(IKeyValidatorService keyValidatorService)
        {
            this.keyValidatorService = keyValidatorService;
        }

        public LockResult IsLock
        {
            get
            {
                // isInitialized is set only after EvaluateLock returns, so if evaluation throws,
                // the next read tries again.
                if (!isInitialized)
                {
                    EvaluateLock();
                    isInitialized = true;
                }

                return lockResult;
            }
        }

        private void EvaluateLock()
        {
            // Opened writable because the last-usage value is updated when the check passes.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LockKey, true))
            {
                if (key != null)
                {
                    // Both values must be present and in invariant format; if one is missing or
                    // malformed, Parse throws and the exception escapes from IsLock.
                    DateTime firstUsage = DateTime.Parse((string)key.GetValue("1"), CultureInfo.InvariantCulture);
                    DateTime lastUsage = DateTime.Parse((string)key.GetValue("2"), CultureInfo.InvariantCulture);
                    DateTime now = DateTime.Now;

                    // A last usage later than now means the clock was set back since the previous
                    // run.
                    if (lastUsage > now)
                    {
                        LorrezoLog.Write("Software has been locked because clock back in time.", Level.Warn, "Now", now,
                            "Last usage", lastUsage);
                        lockResult = LockResult.ClockBack;
                        return;
                    }

                    // The license key is checked only after 10 days. For example, a first use
                    // eleven days ago needs a valid value "3", while a first use nine days ago
                    // passes without one.
                    if ((now - firstUsage) > TimeSpan.FromDays(10))
                    {
                        var key4 = (string)key.GetValue("3");
                        if (key4 == null)
                        {
                            LorrezoLog.Write("Software has been locked because free evaluation has expired.", Level.Warn,
                                "First usage", firstUsage,
                                "Now", now);
                            lockResult = LockResult.EvaluationExpired;
                            return;
                        }
                        else if (!keyValidatorService.IsValid(key4))
                        {
                            LorrezoLog.Write("Software has been locked because license is invalid.", Level.Warn);
                            lockResult = LockResult.InvalidLicenseKey;
                            return;
                        }
                    }

                    // The last-usage time advances only on an unlocked result, so a locked run
                    // leaves it unchanged.
                    key.SetValue("2", now.ToString(CultureInfo.InvariantCulture));

                    lockResult = LockResult.NotLocked;
                    return;
                }

                // If the key is missing, this is treated as a first run: both times are set to
                // now, and the result is unlocked.
                using (RegistryKey writeKey = Registry.CurrentUser.CreateSubKey(LockKey))
                {
                    if (writeKey != null)
                    {
                        writeKey.SetValue("1", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                        writeKey.SetValue("2", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                    }
                }

                lockResult = LockResult.NotLocked;
            }
        }

        public void UpdateLicenseKey(string licenseKey)
        {
            // An invalid key is ignored without any signal to the caller.
            if (!keyValidatorService.IsValid(licenseKey))
            {
                return;
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LockKey, true))
            {
                if (key != null)
                {
                    // When the registry key already exists, the cached lockResult is left as it
                    // was; the new key takes effect at the next evaluation, which is in a new
                    // instance.
                    key.SetValue("3", licenseKey);
                }
                else
                {
                    using (RegistryKey writeKey = Registry.CurrentUser.CreateSubKey(LockKey))
                    {
                        if (writeKey != null)
                        {
                            writeKey.SetValue("3", licenseKey);
                        }
                    }
                    lockResult = LockResult.NotLocked;
                }
            }
        }
    }
}
