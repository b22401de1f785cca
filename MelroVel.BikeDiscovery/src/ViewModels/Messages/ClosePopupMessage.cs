namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    /// <summary> The close popup message. </summary>
    public class ClosePopupMessage
    {
    }
}
