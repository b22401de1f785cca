/*
 * Defines an empty message class with no state, so only its type carries meaning.
 */
namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class SaveMessage
    {
        public SaveMessage()
        {

        }
    }
}
