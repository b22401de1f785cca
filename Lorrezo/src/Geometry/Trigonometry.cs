using System;

namespace Lorrezo.Geometry
{
    /// <summary>
    /// Sides of a right triangle from one side and the angle in degrees between the hypotenuse and
    /// the adjacent side.
    /// </summary>
    public static class Trigonometry
    {
        public static double CalculateHypotenuseFromOpposite(double opposite, double angle)
        {
            return opposite / Math.Sin(ToRadians(angle));
        }

        public static double CalculateAdjacentFromOpposite(double opposite, double angle)
        {
            return opposite / Math.Tan(ToRadians(angle));
        }

        public static double CalculateAdjacentFromHypotenuse(double hypotenuse, double angle)
        {
            return hypotenuse * Math.Cos(ToRadians(angle));
        }

        public static double CalculateOppositeFromHypotenuse(double hypotenuse, double angle)
        {
            return hypotenuse * Math.Sin(ToRadians(angle));
        }

        private static double ToRadians(double angle)
        {
            return angle * Math.PI / 180;
        }
    }
}
