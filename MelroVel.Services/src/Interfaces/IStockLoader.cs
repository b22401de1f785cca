using System;
using MelroVel.Common.DataHolder;

namespace MelroVel.Services.Interfaces
{
    /// <summary>
    /// Loads the stock.
    /// </summary>
    public interface IStockLoader
    {
        bool TryToLoadStock(DateTime lastUpdate, out Stock stock);
    }
}
