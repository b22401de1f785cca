/*
 * Carries no data; sending an instance is the whole signal.
 */
namespace MelroVel.Common.ViewModels.Messages
{
    public class CloseProgressMessage
    {
        public CloseProgressMessage()
        {
        }
    }
}
