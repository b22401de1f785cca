/*
 * Builds a new Client numbered one above the highest number in the given list.
 */
using System.Collections.Generic;
using System.Linq;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Helpers
{
    public class ClientFactory
    {
        #region methods
        public static Client Create(List<Client> clients)
        {
            uint number = 1;
            if (clients.Any())
            {
                // Gaps are not reused: numbers 1 and 3 give 4.
                number = clients.Max(client => client.Number) + 1;
            }

            return new Client { Number = number };
        }
        #endregion
    }
}
