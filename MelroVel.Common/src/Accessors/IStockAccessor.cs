/*
 * Contract for loading stock parts and for saving brands, frames, stems and seat posts, each
 * singly or as a sequence; saddles and handlebars can only be loaded here.
 */
using System.Collections.Generic;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Accessors
{
    public interface IStockAccessor
    {
        List<Brand> LoadBrands();

        /// <summary>
        /// Needs a brand list, such as the one LoadBrands returns, so brands are obtained before
        /// frames.
        /// </summary>
        List<Frame> LoadFrames(List<Brand> brands);

        List<Stem> LoadStems();

        List<SeatPost> LoadSeatPosts();

        List<Saddle> LoadSaddles();

        List<Handlebar> LoadHandlebars();

        void PushData(Stock stock);

        void SaveBrands(IEnumerable<Brand> brands);
        
        void SaveBrand(Brand brand);

        void SaveFrames(IEnumerable<Frame> frames);

        void SaveFrame(Frame frame);

        void SaveStems(IEnumerable<Stem> stems);

        void SaveStem(Stem stem);

        void SaveSeatPosts(IEnumerable<SeatPost> seatPosts);

        void SaveSeatPost(SeatPost seatPost);
    }
}
