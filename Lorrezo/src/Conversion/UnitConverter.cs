/*
 * Converts whole metric lengths to an Imperial breakdown: millimeters become inches through a
 * fixed factor, are rounded to the nearest whole inch, then split into yards, feet and inches by
 * integer division and remainder.
 */
using System;

namespace Lorrezo.Conversion
{
    public static class UnitConverter
    {
        private const double InchesPerMillimeter = 0.0393700787;

        public static Imperial MillimetersToYards(int millimeters)
        {
            // Math.Round rounds halves to even; 1000 mm is 39.37 in, rounded to 39, then 1 yd 0 ft
            // 3 in.
            int imperialInches = (int)Math.Round(UnitConverter.MillimetersToInches(millimeters));
            return UnitConverter.InchesToYards(imperialInches);
        }


        public static Imperial MetersToYards(int meters)
        {
            // Overflows int for meters above 2147483.
            int millimeters = meters * 1000;
            int imperialInches = (int)Math.Round(UnitConverter.MillimetersToInches(millimeters));
            return UnitConverter.InchesToYards(imperialInches);
        }


        /// <summary>
        /// Converts millimeters to imperial feet
        /// </summary>
        public static Imperial MillimetersToFeet(int millimeters)
        {
            int imperialInches = (int)Math.Round(UnitConverter.MillimetersToInches(millimeters));
            return UnitConverter.InchesToFeet(imperialInches);
        }


        public static Imperial InchesToFeet(int inches)
        {
            // Negative inches truncate toward zero, so -14 gives -1 ft -2 in.
            return new Imperial() { Feet = inches / 12, Inches = inches % 12 };
        }


        public static Imperial InchesToYards(int inches)
        {
            int yards = inches / 36;
            return new Imperial() { Yards = yards, Feet = (inches - (yards * 36)) / 12, Inches = inches % 12 };
        }


        public static double MillimetersToInches(int millimeters)
        {
            return millimeters * UnitConverter.InchesPerMillimeter;
        }
    }
}
