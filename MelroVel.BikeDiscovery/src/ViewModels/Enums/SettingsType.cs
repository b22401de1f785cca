namespace MelroVel.BikeDiscovery.ViewModels.Enums
{
    /// <summary>
    /// The settings a user can open.
    /// </summary>
    public enum SettingsType
    {
        Store
    }
}
