using System.Collections.Generic;
using MelroVel.Common.DataHolder;
using Lorrezo.Geometry;

namespace MelroVel.Services.Interfaces
{
    /// <summary>
    /// Finds the bike models that match a handle bar and a seat position in its stock.
    /// </summary>
    public interface ISearchEngine
    {
        Stock Stock { get; set; }

        IEnumerable<BikeModel> Search(Coordinate handleBarCoordinate, Coordinate seatCoordinate, bool skipSeatPostMatching, bool getDoubloon = true);
    }
}
