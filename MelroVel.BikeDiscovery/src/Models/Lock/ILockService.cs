namespace MelroVel.BikeDiscovery.Models.Lock
{
    /// <summary>
    /// Tells whether the software may run and takes the licence key.
    /// </summary>
    public interface ILockService
    {
        LockResult IsLock { get; }

        void UpdateLicenseKey(string licenseKey);
    }
}
