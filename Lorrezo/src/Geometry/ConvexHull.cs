using System.Collections.Generic;
using System.Linq;

namespace Lorrezo.Geometry
{
    /// <summary>
    /// Convex hull of a set of points (Andrew's monotone chain).
    /// </summary>
    public static class ConvexHull
    {
        /// <summary>
        /// Returns the hull's corners counterclockwise, without aligned or repeated points; fewer
        /// than three distinct points come back as they are (none, one point or a segment's ends).
        /// </summary>
        public static IList<Coordinate> CalculateConvexHull(IEnumerable<Coordinate> coordinates)
        {
            var points = coordinates.Distinct().OrderBy(point => point.X).ThenBy(point => point.Y).ToList();
            if (points.Count < 3)
            {
                return points;
            }

            var hull = new List<Coordinate>();
            // Lower chain left to right, then upper chain right to left; each drops the points
            // that do not make a left turn.
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (var point in points)
                {
                    while (hull.Count >= start + 2 && Geometry.Cross(hull[hull.Count - 2], hull[hull.Count - 1], point) <= 0)
                    {
                        hull.RemoveAt(hull.Count - 1);
                    }
                    hull.Add(point);
                }
                // The chain's last point starts the other chain.
                hull.RemoveAt(hull.Count - 1);
                points.Reverse();
            }
            return hull;
        }
    }
}
