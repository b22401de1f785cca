using System;
using System.Collections.Generic;
using System.Linq;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Interfaces;
using Lorrezo.Geometry;

namespace MelroVel.Services.SearchEngine
{
    /// <summary>
    /// Search engine
    /// </summary>
    public class SearchEngine : ISearchEngine
    {
        /// <summary>
        /// Resource manager
        /// </summary>
        private readonly IResourceManager resourceManager;

        /// <summary>
        /// Associates a frame with convex hulls of handle bar and seat post tubes (computed using used bar and seat posts).
        /// </summary>
        private readonly Dictionary<Frame, Dictionary<BikePartType, Coordinate[]>> framesToConvexHulls;

        /// <summary>
        /// Stem max tolerance
        /// </summary>
        private readonly int stemMaxTolerance;

        /// <summary>
        /// Seat post max tolerance
        /// </summary>
        private readonly int seatPostMaxTolerance;

        /// <summary>
        /// Stock
        /// </summary>
        private Stock stock;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchEngine"/> class.
        /// </summary>
        /// <param name="stemMaxTolerance">Stem max tolerance</param>
        /// <param name="seatPostMaxTolerance">Seat post max tolerance</param>
        /// <param name="resourceManager">Resource manager</param>
        public SearchEngine(int stemMaxTolerance, int seatPostMaxTolerance, IResourceManager resourceManager)
        {
            this.resourceManager = resourceManager;
            this.stemMaxTolerance = stemMaxTolerance;
            this.seatPostMaxTolerance = seatPostMaxTolerance;
            framesToConvexHulls = new Dictionary<Frame, Dictionary<BikePartType, Coordinate[]>>();
        }

        /// <summary>
        /// Gets or sets stock associated to the search engine.
        /// </summary>
        public Stock Stock
        {
            get
            {
                return stock;
            }

            set
            {
                // Assigning null installs an empty stock, so Search never sees a null Stock once
                // the setter has run.
                if (value == null)
                {
                    stock = new Stock();
                }
                else
                {
                    stock = value;
                }
                // The hulls are rebuilt on every assignment. Changing the stock's collections in
                // place without reassigning it leaves the hulls stale.
                CalculateConvexHulls();
            }
        }

        /// <summary>
        /// Search frame models that matches with specified handle bar and seat post coordinates.
        /// </summary>
        /// <param name="handleBarCoordinate">Handle bar coordinate</param>
        /// <param name="seatCoordinate">Seat coordinate</param>
        /// <param name="skipSeatPostMatching">True to skip seat post matching</param>
        /// <param name="getDoubloon">True to get doubloon search results (models that are different only by stem height) - default value is true</param>
        /// <returns>BikeModels that match specified handle bar and seat post coordinates</returns>
        public IEnumerable<BikeModel> Search(Coordinate handleBarCoordinate, Coordinate seatCoordinate, bool skipSeatPostMatching, bool getDoubloon = true)
        {
            // This check applies only while Stock has never been assigned, because the setter
            // never stores null.
            if (Stock == null)
            {
                throw new InvalidOperationException("Associate a stock to the search engine make a search.");
            }

            var result = new List<BikeModel>();

            // Filter frame using handle bar coordinate
            var bikeModels = new List<BikeModel>();
            foreach (var frame in framesToConvexHulls.Keys)
            {
                var hulls = framesToConvexHulls[frame];
                var bikeModel = new BikeModel
                                    {
                                        Frame = frame,
                                        ModelPositions = new GfuPosition()
                                    };

                // This is a cheap pre-filter: a frame is kept only if the target bar position lies
                // inside the hull of every stem coordinate placed on that frame. Exact stem
                // matching below then runs only on the frames that pass.
                bool isInside = Geometry.IsInsidePolygon(hulls[BikePartType.Stem], handleBarCoordinate);
                if (isInside)
                {
                    bikeModels.Add(bikeModel);
                }
            }

            // Find model that best match handle bar and seat post coordinates
            foreach (var bikeModel in bikeModels)
            {
                // int.MaxValue stands for "no stem within stemMaxTolerance" and is tested after
                // the stem loop.
                int minTolerance = int.MaxValue;
                var doubloons = new List<BikeModel>();

                foreach (var stem in this.Stock.Stems)
                {
                    var coordinates =
                        CalculateCoordinate(90f - bikeModel.Frame.HandleBarTubeAngle, bikeModel.Frame.HandleBarTubeCoordinate, stem.Coordinates).ToArray();
                    // Index i selects a spacer step, so the spacer height is stem.Min * (i + 1).
                    // For example, with Min = 5 and i = 2 the spacer height is 15.
                    for (int i = 0; i < coordinates.Length; i++)
                    {
                        var coordinate = coordinates[i];

                        // Calculate distance between handle bar reference point and computed handle bar gfu position
                        int distanceTolerance = Geometry.Distance2D(handleBarCoordinate, coordinate);

                        if (distanceTolerance <= stemMaxTolerance)
                        {
                            if (distanceTolerance < minTolerance)
                            {
                                // Update reference point
                                minTolerance = distanceTolerance;
                                bikeModel.SpacersHeight = stem.Min * (i + 1);
                                bikeModel.ModelPositions.HandleBarPosition = coordinate;

                                bikeModel.Stem = stem;

                                if (getDoubloon)
                                {
                                    // A strictly better stem invalidates the earlier ties, so the
                                    // list only ever holds results equal to the current best.
                                    doubloons.Clear();
                                }
                            }
                            else if (getDoubloon && distanceTolerance == minTolerance)
                            {
                                // The tie is cloned from the current best model. Whether
                                // ModelPositions is copied or shared depends on BikeModel.Clone.
                                var doubloon = (BikeModel)bikeModel.Clone();
                                doubloon.SpacersHeight = stem.Min * (i + 1);
                                doubloon.ModelPositions.HandleBarPosition = coordinate;
                                doubloon.Stem = stem;
                                doubloons.Add(doubloon);
                            }
                        }
                    }
                }

                // First throws if no seat post has this localized name, even when
                // skipSeatPostMatching is false. The stock must always contain it, because the
                // name comparison depends on the current culture.
                var triathlonSeatPost =
                    stock.SeatPosts.First(
                        current => current.Name.Equals(resourceManager.GetString("TriathlonAndTimeTrialSeatPostName"), StringComparison.CurrentCultureIgnoreCase));

                if (minTolerance != int.MaxValue)
                {
                    if (skipSeatPostMatching)
                    {
                        bikeModel.ModelPositions.SaddlePosition = seatCoordinate;
                        // When seat-post matching is skipped, the saddle is taken as given, the
                        // named triathlon seat post is used, SeatPostHeight is not set and the
                        // doubloons are dropped.
                        bikeModel.SeatPost = triathlonSeatPost;

                        result.Add(bikeModel);
                    }
                    else
                    {
                        var frame = bikeModel.Frame;
                        // The triathlon seat post is excluded from normal matching. Break-out
                        // decisions below depend on the stock's seat-post order.
                        var seatPosts = Stock.SeatPosts.Where(current => !current.Equals(triathlonSeatPost));

                        int match = 0;
                        int seatPostHeight = 0;
                        SeatPost matchingSeatPost = null;
                        foreach (var seatPost in seatPosts)
                        {
                            var center =
                                Geometry.RotatePoint(270 + frame.SeatTubeAngle, new Coordinate(seatPost.Coordinate.X, seatPost.Min));

                            // Skip seat post if it is too high
                            if (seatCoordinate.Y < frame.SeatPostCoordinate.Y + center.Y)
                            {
                                continue;
                            }

                            // max is the vertical rise from the frame's seat post point to the
                            // target saddle. The hypotenuse along the seat tube angle turns that
                            // rise into a length along the post.
                            var max = seatCoordinate.Y - frame.SeatPostCoordinate.Y;
                            seatPostHeight = (int)Math.Round(Trigonometry.CalculateHypotenuseFromOpposite(max, frame.SeatTubeAngle));
                            var gfuSeatPostCoordinate = Geometry.RotatePoint(270 + bikeModel.Frame.SeatTubeAngle, new Coordinate(seatPost.Coordinate.X, seatPostHeight));
                            // This value is a signed horizontal gap in the X axis only: positive
                            // means the target saddle lies beyond the computed post top, and
                            // negative means short of it.
                            int distanceTolerance = seatCoordinate.X - bikeModel.Frame.SeatPostCoordinate.X - gfuSeatPostCoordinate.X;
                            if (distanceTolerance == 0)
                            {
                                // Update result with found seatPost
                                matchingSeatPost = seatPost;
                                break;
                            }

                            if (distanceTolerance < 0)
                            {
                                // We already have a seatpost, this means that we already tried all possibilities with a difference of 0 or less than seatPostMaxTolerance, break loop
                                if (matchingSeatPost != null)
                                {
                                    // The scan stops at the first post that overshoots once a
                                    // candidate exists, which assumes the posts are ordered by
                                    // increasing offset.
                                    break;
                                }

                                // We don't have any seat post yet, continue if threshold is reached
                                if (Math.Abs(distanceTolerance) > seatPostMaxTolerance)
                                {
                                    continue;
                                }

                                // Update result with found seatPost
                                matchingSeatPost = seatPost;
                                break;
                            }

                            if (distanceTolerance <= seatPostMaxTolerance)
                            {
                                if (matchingSeatPost == null)
                                {
                                    match = distanceTolerance;
                                    matchingSeatPost = seatPost;
                                }
                                else if (distanceTolerance < match)
                                {
                                    match = distanceTolerance;
                                    matchingSeatPost = seatPost;
                                }
                            }
                        }

                        if (matchingSeatPost != null)
                        {
                            bikeModel.SeatPost = matchingSeatPost;
                            // The height from the last loop iteration is stored, which is the
                            // matching post's height whenever the loop stopped with break.
                            bikeModel.SeatPostHeight = seatPostHeight;
                            // The coordinate is cloned so the model does not alias the caller's
                            // coordinate.
                            bikeModel.ModelPositions.SaddlePosition = (Coordinate)seatCoordinate.Clone();

                            result.Add(bikeModel);

                            // Doubloons get their seat post fields only here, so they are added
                            // only when a seat post matched.
                            foreach (var doubloon in doubloons)
                            {
                                doubloon.SeatPostHeight = bikeModel.SeatPostHeight;
                                doubloon.SeatPost = bikeModel.SeatPost;
                                doubloon.ModelPositions.SaddlePosition = (Coordinate)seatCoordinate.Clone();
                            }
                            result.AddRange(doubloons);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Calculates convex hulls of all frames with associated stem and seat post. 
        /// </summary>
        private void CalculateConvexHulls()
        {
            framesToConvexHulls.Clear();

            // One hull over all stems, and one over all seat posts, is shared by every frame; only
            // the rotation and offset differ per frame.
            var stemHull = ComputeStemConvexHull(Stock.Stems);
            var seatPostHull = ComputeSeatPostConvexHull(Stock.SeatPosts);

            foreach (var frame in Stock.Frames)
            {
                var hbHull = CalculateCoordinate(90f - frame.HandleBarTubeAngle, frame.HandleBarTubeCoordinate, stemHull);
                // The seat post hulls are stored but never read by Search, which filters on the
                // handlebar hull only.
                var ssHull = CalculateCoordinate(270f + frame.SeatTubeAngle, frame.SeatPostCoordinate, seatPostHull);
                
                var convexHull = new Dictionary<BikePartType, Coordinate[]>
                {
                    { BikePartType.Stem, hbHull.ToArray() }, 
                    { BikePartType.SeatPost, ssHull.ToArray() }
                };

                // Add throws on duplicate keys, so two frames that are equal by Frame equality in
                // one stock make the Stock setter throw.
                framesToConvexHulls.Add(frame, convexHull);
            }
        }

        /// <summary>
        /// Computes stem convex hull
        /// </summary>
        /// <param name="stems">Stems to get coordinates from</param>
        /// <returns>Convex hull</returns>
        private static IList<Coordinate> ComputeStemConvexHull(IEnumerable<Stem> stems)
        {
            var coordinates = new List<Coordinate>();
            foreach (var stem in stems)
            {
                coordinates.AddRange(stem.Coordinates);
            }

            // An empty stock yields an empty hull, which then makes every frame fail the handlebar
            // filter.
            return ConvexHull.CalculateConvexHull(coordinates);
        }

        /// <summary>
        /// Computes Seat post convex hull
        /// </summary>
        /// <param name="seatPosts">Seat posts to get coordinate from</param>
        /// <returns>Convex hull</returns>
        private static IList<Coordinate> ComputeSeatPostConvexHull(IEnumerable<SeatPost> seatPosts)
        {
            var coordinates = new List<Coordinate>();
            foreach (var seatPost in seatPosts)
            {
                coordinates.AddRange(seatPost.Coordinates);
            }

            return ConvexHull.CalculateConvexHull(coordinates);
        }

        /// <summary>
        /// Calculates coordinates, that rotates around (0,0) by calling rotatePoint and adds the result to referenceCoordinate
        /// </summary>
        /// <param name="rotateAngle">Rotation angle</param>
        /// <param name="referenceCoordinate">Reference coordinate added to each rotated coordinate</param>
        /// <param name="coordinates">Coordinates to rotate</param>
        /// <returns>Coordinates</returns>
        private IEnumerable<Coordinate> CalculateCoordinate(double rotateAngle, Coordinate referenceCoordinate, IEnumerable<Coordinate> coordinates)
        {
            // ToList materialises the result at once, so the coordinates are computed only once
            // for each call.
            return coordinates.Select(coordinate => 
            {
                var point = Geometry.RotatePoint(rotateAngle, coordinate);

                // This adds referenceCoordinate as a translation after the rotation around the
                // origin. For example, point (10, 0) rotated by 90 gives about (0, 10), and adding
                // (100, 200) gives (100, 210).
                return new Coordinate(point.X + referenceCoordinate.X, point.Y + referenceCoordinate.Y);
            }).ToList();
        }
    }
}
