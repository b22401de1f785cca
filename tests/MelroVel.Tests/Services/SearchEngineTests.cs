/*
 * Tests SearchEngine.Search, which takes a target bar position and saddle position and returns
 * models that each pair a frame with a stem, a spacer height, a seat post and a seat post height.
 * Engine builds an engine with given stem and seat-post tolerances over a fresh Stock. Stock is
 * internal and is also used by the wizard test in ProgramViewModelTests.
 */
using System.Collections.Generic;
using System.Linq;
using Lorrezo.Geometry;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.SearchEngine;
using Xunit;

namespace MelroVel.Tests.Services
{
    /// <summary>
    /// The engine as the data loader builds it, over a stock whose frames have upright tubes (90°),
    /// so a stem at (100, 0) with 10 mm spacers puts the bar of the frame "Near" at (600, 610),
    /// (600, 620) or (600, 630), and a seat post of setback X on a 200 mm rise puts the saddle at
    /// (X, 700).
    /// </summary>
    public class SearchEngineTests
    {
        [Fact]
        public void RecommendsTheFrameThatReachesTheBarWithItsStemAndSeatPost()
        {
            // "Near" has its tube top at (500, 600); stem 1 adds (100, 0), reaching (600, 600),
            // and 20 mm of spacers lift the bar to (600, 620). Stem 2 lands 20 mm off in X, beyond
            // the tolerance of 5, and "Far" is off by 1500 mm. The saddle is 200 mm above the seat
            // tube top at (0, 500), and the setback of -20 matches "Setback 20".
            var model = Assert.Single(Engine(5, 5).Search(new Coordinate(600, 620), new Coordinate(-20, 700), false));

            Assert.Equal("Near", model.Frame.Name);
            Assert.Equal(1, model.Stem.ServerId);
            Assert.Equal(20, model.SpacersHeight);
            Assert.Equal(new Coordinate(600, 620), model.ModelPositions.HandleBarPosition);
            Assert.Equal("Setback 20", model.SeatPost.Name);
            Assert.Equal(200, model.SeatPostHeight);
            Assert.Equal(new Coordinate(-20, 700), model.ModelPositions.SaddlePosition);
        }

        [Fact]
        public void NoModelWhenNoFrameReachesTheBar()
        {
            // No frame and stem reach a bar at the origin, so the result is empty.
            Assert.Empty(Engine(5, 5).Search(new Coordinate(0, 0), new Coordinate(-20, 700), false));
        }

        [Theory]
        [InlineData(0, 700, 5, "Inline")]       // exact setback, the post 20 mm off is passed
        [InlineData(-15, 700, 5, "Setback 20")] // saddle 5 mm beyond the post, the next overshoots
        [InlineData(-5, 700, 5, "Inline")]      // saddle 5 mm short of the post
        [InlineData(-5, 700, 4, null)]          // 5 mm short, beyond the tolerance
        [InlineData(0, 540, 5, null)]           // under every post's minimum height
        public void SeatPostIsTheFirstWithinTheSeatTolerance(int saddleX, int saddleY, int seatTolerance, string seatPost)
        {
            // In the last case the saddle is only 40 mm above the seat tube top at Y 500, below
            // the 50 mm minimum of both posts. The triathlon post is never chosen in any of these
            // cases.
            var models = Engine(5, seatTolerance).Search(new Coordinate(600, 620), new Coordinate(saddleX, saddleY), false);

            Assert.Equal(seatPost, models.Select(model => model.SeatPost.Name).SingleOrDefault());
        }

        [Theory]
        [InlineData(true, new[] { 10, 20 })]
        [InlineData(false, new[] { 10 })]
        public void BarBetweenTwoSpacerStepsGivesDoubloonsOnRequest(bool getDoubloon, int[] spacers)
        {
            // Y 615 lies between 610 (10 mm of spacers) and 620 (20 mm), each 5 mm away and within
            // tolerance. With doubloons both models are returned; without them only the 10 mm one
            // is.
            var models = Engine(5, 5).Search(new Coordinate(600, 615), new Coordinate(0, 700), false, getDoubloon).ToList();

            Assert.Equal(spacers, models.Select(model => model.SpacersHeight));
            Assert.All(models, model => Assert.Equal(1, model.Stem.ServerId));
            Assert.All(models, model => Assert.Equal("Inline", model.SeatPost.Name));
            Assert.All(models, model => Assert.Equal(200, model.SeatPostHeight));
        }

        [Fact]
        public void SkippingSeatPostMatchingTakesTheTriathlonPostAndNoDoubloon()
        {
            var saddle = new Coordinate(0, 0);
            // Skipping seat-post matching takes the triathlon post (id 9) at height 0, keeps the
            // given saddle instance as the saddle position, and returns one model even though the
            // bar lies between two spacer steps.
            var model = Assert.Single(Engine(5, 5).Search(new Coordinate(600, 615), saddle, true));

            Assert.Equal(9, model.SeatPost.ServerId);
            Assert.Equal(0, model.SeatPostHeight);
            Assert.Same(saddle, model.ModelPositions.SaddlePosition);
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
            // The engine gets the same resources that name the triathlon seat post in Stock.
            return new SearchEngine(stemMaxTolerance, seatPostMaxTolerance, new MelroVelResourceManager(Resources.ResourceManager, Resources.Culture)) { Stock = Stock() };
        }

        /// <summary>
        /// Builds a new stock on every call, so callers such as the wizard test can change it
        /// freely.
        /// </summary>
        internal static Stock Stock()
        {
            return new Stock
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
                    new SeatPost { ServerId = 9, Name = Resources.TriathlonAndTimeTrialSeatPostName, Coordinate = new Coordinate(0, 0) },
                    new SeatPost { ServerId = 1, Name = "Setback 20", Coordinate = new Coordinate(-20, 0), Min = 50, Max = 300 },
                    new SeatPost { ServerId = 2, Name = "Inline", Coordinate = new Coordinate(0, 0), Min = 50, Max = 300 }
                }
            };
        }
    }
}
