/*
 * Bundles the stock lists of frames, stems, seat posts, brands, saddles and handlebars with the
 * time of the last update; every list starts null.
 */
using System;
using System.Collections.Generic;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Stock
    {
        public List<Frame> Frames { get; set; }

        public List<Stem> Stems { get; set; }

        public List<SeatPost> SeatPosts { get; set; }

        public List<Brand> Brands { get; set; }

        public List<Saddle> Saddles { get; set; }

        public List<Handlebar> Handlebars { get; set; }

        public DateTime LastUpdate { get; set; }
    }
}
