using System.Linq;
using Lorrezo.Geometry;
using MelroVel.Common.DataHolder;
using Xunit;

namespace MelroVel.Tests.Common
{
    public class GeometryTests
    {
        [Fact]
        public void BarPositionIsSearchedInTheHullOfTheStemsPlacedOnAFrame()
        {
            // As the search engine does: the hull of every stem's positions, turned by the frame's
            // head angle about the origin and moved to the head tube's top.
            var stems = new[]
                        {
                            new Stem { Coordinate = new Coordinate(60, 0), Min = 10, Max = 30 },
                            new Stem { Coordinate = new Coordinate(120, -20), Min = 10, Max = 30 }
                        };
            var hull = ConvexHull.CalculateConvexHull(stems.SelectMany(stem => stem.Coordinates));
            var head = new Coordinate(400, 550);
            var placed = hull.Select(point =>
                                     {
                                         var turned = Geometry.RotatePoint(90 - 73, point);
                                         return new Coordinate(turned.X + head.X, turned.Y + head.Y);
                                     }).ToArray();

            Assert.Equal(4, hull.Count);
            Assert.True(Geometry.IsInsidePolygon(placed, new Coordinate(490, 582)));
            Assert.False(Geometry.IsInsidePolygon(placed, new Coordinate(440, 600)));
            Assert.Equal(5, Geometry.Distance2D(new Coordinate(490, 582), new Coordinate(493, 586)));
        }

        [Fact]
        public void HullDropsInnerAndAlignedPointsAndKeepsItsBorder()
        {
            var points = new[] { new Coordinate(0, 0), new Coordinate(10, 0), new Coordinate(5, 0), new Coordinate(10, 10), new Coordinate(0, 10), new Coordinate(4, 6) };
            var square = ConvexHull.CalculateConvexHull(points);
            var segment = ConvexHull.CalculateConvexHull(new[] { new Coordinate(3, 0), new Coordinate(3, 8), new Coordinate(3, 4) });

            Assert.Equal(new[] { new Coordinate(0, 0), new Coordinate(10, 0), new Coordinate(10, 10), new Coordinate(0, 10) }, square);
            Assert.True(Geometry.IsInsidePolygon(square, new Coordinate(10, 5)));
            Assert.False(Geometry.IsInsidePolygon(square, new Coordinate(11, 5)));
            Assert.True(Geometry.IsInsidePolygon(segment, new Coordinate(3, 6)));
            Assert.False(Geometry.IsInsidePolygon(segment, new Coordinate(4, 6)));
            Assert.False(Geometry.IsInsidePolygon(ConvexHull.CalculateConvexHull(new Coordinate[0]), new Coordinate(0, 0)));
            Assert.Equal(new Coordinate(0, 10), Geometry.RotatePoint(90, new Coordinate(10, 0)));
        }
    }
}
