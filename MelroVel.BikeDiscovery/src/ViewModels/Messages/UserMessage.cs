/*
 * Sent by LoginViewModel with the user whose name and password matched.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{

    public class UserMessage
    {
        public UserMessage(User user)
        {
            User = user;
        }

        public User User { get; private set; }
    }
}
