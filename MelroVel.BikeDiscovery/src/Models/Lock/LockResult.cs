namespace MelroVel.BikeDiscovery.Models.Lock
{
    /// <summary>
    /// Outcome of the lock check.
    /// </summary>
    public enum LockResult
    {
        NotLocked,
        EvaluationExpired,
        InvalidLicenseKey,
        ClockBack
    }
}
