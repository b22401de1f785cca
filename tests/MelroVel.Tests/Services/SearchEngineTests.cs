using System.Collections.Generic;
using Lorrezo.Geometry;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.SearchEngine;
using Xunit;

namespace MelroVel.Tests.Services
{
    /// <summary>
    /// Matching a frame that the bar reaches reads the triathlon seat-post name from the resource
    /// manager, and no IResourceManager loads under Mono (its GetResourceStream returns WPF's
    /// StreamResourceInfo): only the frame filter runs here, with no resource manager.
    /// </summary>
    public class SearchEngineTests
    {
        [Fact]
        public void NoModelWhenNoFrameReachesTheBar()
        {
            Assert.Empty(Engine(5, 5).Search(new Coordinate(0, 0), new Coordinate(-20, 700), false));
        }

        [Theory]
        [InlineData(FitType.MountainBike, FrameType.Mountain)]
        [InlineData(FitType.TriathlonOrTimeTrial, FrameType.TriathlonOrTimeTrial)]
        [InlineData(FitType.CycloCross, FrameType.Cyclocross)]
        [InlineData(FitType.Recreation, FrameType.Recreation)]
        [InlineData(FitType.Road, FrameType.Road)]
        public void FitTypeConvertsToItsFrameType(FitType fitType, FrameType frameType)
        {
            Assert.Equal(frameType, SearchHelper.Convert(fitType));
        }

        private static SearchEngine Engine(int stemMaxTolerance, int seatPostMaxTolerance)
        {
            var stock = new Stock
            {
                Frames = new List<Frame>
                {
                    new Frame { Name = "Near", HandleBarTubeAngle = 90, HandleBarTubeCoordinate = new Coordinate(500, 600), SeatTubeAngle = 90, SeatPostCoordinate = new Coordinate(0, 500) },
                    new Frame { Name = "Far", HandleBarTubeAngle = 90, HandleBarTubeCoordinate = new Coordinate(2000, 600), SeatTubeAngle = 90, SeatPostCoordinate = new Coordinate(0, 500) }
                },
                Stems = new List<Stem>
                {
                    new Stem { ServerId = 1, Coordinate = new Coordinate(100, 0), Min = 10, Max = 30 },
                    new Stem { ServerId = 2, Coordinate = new Coordinate(120, 0), Min = 10, Max = 30 }
                },
                SeatPosts = new List<SeatPost>
                {
                    new SeatPost { ServerId = 9, Name = "TT post", Coordinate = new Coordinate(0, 0) },
                    new SeatPost { ServerId = 1, Name = "Setback 20", Coordinate = new Coordinate(-20, 0), Min = 50, Max = 300 },
                    new SeatPost { ServerId = 2, Name = "Inline", Coordinate = new Coordinate(0, 0), Min = 50, Max = 300 }
                }
            };
            return new SearchEngine(stemMaxTolerance, seatPostMaxTolerance, null) { Stock = stock };
        }
    }
}
