/*
 * Carries one Stock instance through the messenger.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class StockMessage
    {
        public StockMessage(Stock stock)
        {
            Stock = stock;
        }

        public Stock Stock { get; private set; }
    }
}
