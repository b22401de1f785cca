/*
 * Computes saddle and handlebar coordinates for road, triathlon and time-trial bike fits from one
 * sha value fixed at construction. Each Calculate...BikePosition method first places the saddle,
 * then derives the handlebar from that saddle point and from rdb and cpl values scaled from sha.
 * Road positions place the saddle by treating sha as a hypotenuse over a horizontal offset, while
 * triathlon and time-trial positions place it along a fixed angle. Coordinates are rounded to
 * whole numbers, and the returned saddle has its Y reduced by 20 only after the handlebar has used
 * the unshifted saddle Y.
 */
using System;
using MelroVel.Common.DataHolder;
using Lorrezo.Geometry;

namespace MelroVel.Common.Helpers
{
    public class PositionCalculator
    {
        /// <summary>
        /// Half of this value is subtracted from the handlebar Y in every handlebar calculation.
        /// </summary>
        private const double HandleBarThickness = 31.8;

        private readonly float sha;

        public PositionCalculator(float value, bool isShaKnown)
        {
            if (isShaKnown)
            {
                sha = value;
            }
            else
            {
                // When sha is not known directly, value is scaled by 0.883, so 900 gives 794.7.
                sha = (float)(value * 0.883);
            }
        }

        public float Sha
        {
            get { return sha; }
        }

        public GfuPosition CalculateRoadBikePosition(float saddleThickness, float saddleClampToNose)
        {
            var sbx = CalculateRoadSbx();
            var saddleCoordinate = CalculateRoadSaddleCoordinate(sbx, saddleClampToNose, saddleThickness);
            var handleBarCoordinate = CalculateRoadHandleBarCoordinate(saddleCoordinate.Y, saddleThickness, sbx);
            return new GfuPosition { SaddlePosition = new Coordinate(saddleCoordinate.X, saddleCoordinate.Y - 20), HandleBarPosition = handleBarCoordinate };
        }

        public GfuPosition CalculateTriathlonBikePosition(float saddleThickness, float saddleClampToNose, float padStack, float ax)
        {
            var saddleCoordinate = CalculateOtherSaddleCoordinate(saddleThickness);
            var handleBarCoordinate = CalculateTriathlonHandleBarCoordinate(saddleCoordinate, saddleThickness, saddleClampToNose, padStack, ax);
            return new GfuPosition { SaddlePosition = new Coordinate(saddleCoordinate.X, saddleCoordinate.Y - 20), HandleBarPosition = handleBarCoordinate };
        }

        private float CalculateRoadRdb()
        {
            return (float)(sha * 0.1 - 10);
        }

        /// <summary>
        /// Same formula as CalculateTimeTrialRdb, so triathlon and time-trial positions match for
        /// equal inputs.
        /// </summary>
        public float CalculateTriathlonRdb()
        {
            return (float)(sha * 0.12);
        }

        public float CalculateTimeTrialRdb()
        {
            return (float)(sha * 0.12);
        }

        public GfuPosition CalculateTimeTrialBikePosition(float saddleThickness, float saddleClampToNose, float padStack, float ax)
        {
            var saddleCoordinate = CalculateOtherSaddleCoordinate(saddleThickness);
            var handleBarCoordinate = CalculateTimeTrialHandleBarCoordinate(saddleCoordinate, saddleThickness, saddleClampToNose, padStack, ax);
            return new GfuPosition { SaddlePosition = new Coordinate(saddleCoordinate.X, saddleCoordinate.Y - 20), HandleBarPosition = handleBarCoordinate };
        }

        public float CalculateRoadSbx()
        {
            // Two linear ranges with a step at 700: 699 gives about 62.9, while 700 gives 80.
            if (sha < 700)
            {
                return (float)(sha * 0.09);
            }
            
            return (float)(sha * 0.1 + 10);
        }

        public float CalculateTriathlonAndTimeTrialSbx(int saddleHorizontalCoordinate, float saddleClampToNose)
        {
            // Inverse of the road saddle X: here clamp-to-nose is subtracted from an already known
            // saddle X.
            return saddleHorizontalCoordinate - saddleClampToNose;
        }

        private Coordinate CalculateRoadSaddleCoordinate(float sbx, float saddleClampToNose, float saddleThickness)
        {
            // Example: sha 800, sbx 90 and clamp-to-nose 60 give X 150 and a Y of
            // round(sqrt(640000 - 22500) - thickness), about 786 minus thickness.
            var saddleHorizontalCoordinate = (int)Math.Round(sbx + saddleClampToNose);
            // Treats sha as the hypotenuse; if the horizontal part exceeds sha, verticalSquared is
            // negative and Sqrt yields NaN.
            var verticalSquared = (Math.Pow(sha, 2) - Math.Pow(saddleHorizontalCoordinate, 2));
            var saddleVerticalCoordinate = (int)Math.Round(Math.Sqrt(verticalSquared) - saddleThickness);
            return new Coordinate(saddleHorizontalCoordinate, saddleVerticalCoordinate);
        }

        private Coordinate CalculateRoadHandleBarCoordinate(int sy, double saddleThickness, double sbx)
        {
            var rdb = CalculateRoadRdb();
            var cpl = CalculateRoadCpl();
            // Reach uses cpl as the hypotenuse and rdb as the other leg: sha 800 gives cpl 600 and
            // rdb 70, about 595.9, so X is round(595.9 - sbx).
            var handleBarTotalPlan = Math.Sqrt(Math.Pow(cpl, 2) - Math.Pow(rdb, 2));
            var handleBarHorizontalCoordinate = (int)Math.Round(handleBarTotalPlan - sbx);
            var handleCenterVerticalCoordinate = sy + saddleThickness;
            var rdbToCenter = handleCenterVerticalCoordinate - rdb;
            // Example: saddle Y 736 with thickness 50 gives 786 - 70 - 15.9, rounded to 700.
            var handleBarVerticalCoordinate = (int)Math.Round(rdbToCenter - HandleBarThickness / 2);

            return new Coordinate(handleBarHorizontalCoordinate, handleBarVerticalCoordinate);
        }

        public float CalculateRoadCpl()
        {
            return sha * 0.75f;
        }

        public float CalculateTriathlonAndTimeTrialCpl()
        {
            // Unlike the road cpl of 0.75 * sha, the full sha is used here.
            return sha;
        }

        private Coordinate CalculateOtherSaddleCoordinate(double saddleThickness)
        {
            // Saddle lies at distance sha along a fixed angle given in radians; sha 800 gives X of
            // about 180.
            var shx = (int)Math.Round(sha * Math.Sin(0.22689280275926285));
            var shy = (int)Math.Round(sha * Math.Cos(0.22689280275926285) - saddleThickness);
            return new Coordinate(shx, shy);
        }

        private Coordinate CalculateTriathlonHandleBarCoordinate(Coordinate saddleCoordinate, float saddleThickness, float saddleClampToNose, float padStack, float ax)
        {
            // This sbx is subtracted from the reach together with ax.
            var sbx = CalculateTriathlonAndTimeTrialSbx(saddleCoordinate.X, saddleClampToNose);
            var rdb = CalculateTriathlonRdb();
            var cpl = CalculateTriathlonAndTimeTrialCpl();
            var handleBarTotalPlan = Math.Sqrt(Math.Pow(cpl, 2) - Math.Pow(rdb, 2));
            var handleBarHorizontalCoordinate = (int)Math.Round(handleBarTotalPlan - sbx - ax);
            var handleCenterVerticalCoordinate = saddleCoordinate.Y + saddleThickness;
            // Unlike the road case, padStack is subtracted too, and rdb is sha * 0.12 instead of
            // sha * 0.1 - 10.
            var handleBarVerticalCoordinate = (int)Math.Round(handleCenterVerticalCoordinate - HandleBarThickness / 2 - padStack - rdb);

            return new Coordinate(handleBarHorizontalCoordinate, handleBarVerticalCoordinate);
        }

        private Coordinate CalculateTimeTrialHandleBarCoordinate(Coordinate saddleCoordinate, float saddleThickness, float saddleClampToNose, float padStack, float ax)
        {
            var sbx = CalculateTriathlonAndTimeTrialSbx(saddleCoordinate.X, saddleClampToNose);
            var rdb = CalculateTimeTrialRdb();
            var cpl = CalculateTriathlonAndTimeTrialCpl();
            var handleBarTotalPlan = Math.Sqrt(Math.Pow(cpl, 2) - Math.Pow(rdb, 2));
            var handleBarHorizontalCoordinate = (int)Math.Round(handleBarTotalPlan - sbx - ax);
            var handleCenterVerticalCoordinate = saddleCoordinate.Y + saddleThickness;
            // Identical to the triathlon formula; only the method supplying rdb differs.
            var handleBarVerticalCoordinate = (int)Math.Round(handleCenterVerticalCoordinate - HandleBarThickness / 2 - padStack - rdb);

            return new Coordinate(handleBarHorizontalCoordinate, handleBarVerticalCoordinate);
        }
    }
}
