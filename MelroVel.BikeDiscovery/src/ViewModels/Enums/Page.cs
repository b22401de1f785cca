namespace MelroVel.BikeDiscovery.ViewModels.Enums
{
    /// <summary>
    /// The pages the shell can show.
    /// </summary>
    public enum Page
    {
        Home,
        Store,
        FitCoordinates,
        CustomCoordinates,
        Configuration,
        CreateOrLoadStore
    }
}
