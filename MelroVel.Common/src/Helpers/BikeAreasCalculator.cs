/*
 * Converts between saddle and handlebar coordinates and the fit distances Sha, Cpl, Sbx and Rdb.
 * The instance methods start from the two coordinates passed to the constructor. They add saddle
 * thickness to the saddle Y and a pad height, 15 when not given, to the handlebar Y. The static
 * CalculatePosition runs the other way and rebuilds both coordinates from a FitData. Results are
 * rounded with Math.Round, which sends .5 to the even integer by default.
 */
using System;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using Lorrezo.Geometry;

namespace MelroVel.Common.Helpers
{
    public class BikeAreasCalculator
    {
        private readonly Coordinate saddleCoordinate;
        private readonly Coordinate handleBarCoordinate;

        public BikeAreasCalculator(Coordinate saddleCoordinate, Coordinate handleBarCoordinate)
        {
            this.saddleCoordinate = saddleCoordinate;
            this.handleBarCoordinate = handleBarCoordinate;
        }

        public int CalculateSha(float saddleThickness)
        {
            // Distance from the origin to the saddle top. Example: saddle (300, 390) with
            // thickness 10 gives sqrt(300² + 400²) = 500.
            return (int) Math.Round(Math.Sqrt(Math.Pow(saddleCoordinate.Y + saddleThickness, 2) +
                                              Math.Pow(saddleCoordinate.X, 2)));
        }

        public int CalculateCpl(float clampToNose, float saddleThickness)
        {
            // Uses the same defaults as the short CalculatePosition overload: no extension
            // overflow and a pad height of 15.
            return CalculateCpl(clampToNose, saddleThickness, 0, 15);
        }


        public int CalculateCpl(float clampToNose, float saddleThickness, float extensionOverflow, float padHeight)
        {
            // The two X values are summed, not subtracted, before the clamp-to-nose length is
            // removed. Example: 300 + 400 + 0 - 100 = 600 horizontally and |400 - 395| = 5
            // vertically give 600.
            float horizontalDifference = (saddleCoordinate.X + handleBarCoordinate.X + extensionOverflow) - clampToNose;
            float verticalDifference = Math.Abs((saddleCoordinate.Y + saddleThickness) - (handleBarCoordinate.Y + padHeight));
            return (int)Math.Round(Math.Sqrt(Math.Pow(horizontalDifference, 2) + Math.Pow(verticalDifference, 2)));
        }

        public int CalculateSbx(float saddleClampToNose)
        {
            // Example: saddle X 300 and clamp-to-nose 100 give 200. The result can be negative.
            return (int)Math.Round(saddleCoordinate.X - saddleClampToNose);
        }

        public int CalculateRdb(float clampToNose, float saddleThickness)
        {
            return CalculateRdb(clampToNose, saddleThickness, 15);
        }

        public int CalculateRdb(float clampToNose, float saddleThickness, float padHeight)
        {
            // Only the size of the drop is returned. Its sign is reported by
            // CalculateRdbVerticalOrientation.
            return Math.Abs(CalculateRdbDiff(saddleThickness, padHeight));
        }

        public static GfuPosition CalculatePosition(FitData fitData, float saddleThickness, float clampToNose)
        {
            return CalculatePosition(fitData, saddleThickness, clampToNose, 0, 15);
        }

        private int CalculateRdbDiff(float saddleThickness, float padHeight)
        {
            // The value is positive when the saddle top sits above the handlebar plus pad. It is
            // rounded before any Abs is applied.
            return (int)Math.Round((saddleCoordinate.Y + saddleThickness) - (handleBarCoordinate.Y + padHeight));
        }

        public RdbVerticalDirection CalculateRdbVerticalOrientation(float saddleThickness)
        {
            // Uses the same fixed pad height of 15 as the two-argument CalculateRdb.
            int diff = CalculateRdbDiff(saddleThickness, 15);

            // A difference of exactly zero is reported as Drop.
            if (diff < 0)
            {
                return RdbVerticalDirection.Rise;
            }
            return RdbVerticalDirection.Drop;
        }

        public static GfuPosition CalculatePosition(FitData fitData, float saddleThickness, float clampToNose, float extensionOverflow, float padHeight)
        {
            // Reverses CalculateSbx to recover the saddle X: Sbx 200 plus 100 gives 300.
            var horizontalDifference = fitData.Sbx + clampToNose;

            // Solves Sha² = X² + (Y + thickness)² for Y: sqrt(500² - 300²) - 10 = 390.
            double verticalDifference =
                Math.Sqrt(Math.Pow(fitData.Sha, 2) - Math.Pow(horizontalDifference, 2)) - saddleThickness;

            // Recovers the horizontal leg of Cpl, then undoes CalculateCpl's sum, since saddle X
            // minus clamp-to-nose is Sbx. Example: sqrt(600² - 5²) - 200 - 0 ≈ 400.
            double horizontalReach = Math.Sqrt(Math.Pow(fitData.Cpl, 2) - Math.Pow(Math.Abs(fitData.Rdb), 2)) -
                                     fitData.Sbx - extensionOverflow;

            // Uses signed Rdb, so a negative value (a rise) raises the handlebar. Example: 390 +
            // 10 - 5 - 15 = 380.
            double handlebarHeight = (verticalDifference + saddleThickness) - fitData.Rdb - padHeight;
            return
                new GfuPosition
                    {
                        HandleBarPosition = new Coordinate((int) Math.Round(horizontalReach), (int) Math.Round(handlebarHeight)),
                        SaddlePosition = new Coordinate((int) Math.Round(horizontalDifference), (int) Math.Round(verticalDifference)),
                    };
        }

        public RdbVerticalDirection CalculateRdbVerticalOrientation(float saddleThickness, float aeroPadHeight)
        {
            // Like the one-argument overload, but with the caller's pad height in place of 15.
            int diff = CalculateRdbDiff(saddleThickness, aeroPadHeight);

            if (diff < 0)
            {
                return RdbVerticalDirection.Rise;
            }
            return RdbVerticalDirection.Drop;
        }
    }
}
