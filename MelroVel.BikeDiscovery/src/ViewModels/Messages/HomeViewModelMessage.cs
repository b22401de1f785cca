/*
 * Carries the client list; HomeViewModel keeps this same list and filters out hidden clients
 * itself.
 */
using System.Collections.Generic;
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class HomeViewModelMessage
    {
        public HomeViewModelMessage(List<Common.DataHolder.Client> clients)
        {
            Clients = clients;
        }

        public List<Common.DataHolder.Client> Clients { get; private set; }
    }
}
