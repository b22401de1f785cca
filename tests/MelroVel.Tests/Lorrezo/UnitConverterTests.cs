using Lorrezo.Conversion;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    public class UnitConverterTests
    {
        [Fact]
        public void MillimetersAreRoundedToWholeInchesBeforeSplitting()
        {
            // 1000 mm is 39.37 in, rounded to 39: 1 yd 0 ft 3 in.
            Imperial yards = UnitConverter.MillimetersToYards(1000);
            Assert.Equal(new[] { 1, 0, 3 }, new[] { yards.Yards, yards.Feet, yards.Inches });

            // 1016 mm is exactly 40 in: 3 ft 4 in.
            Imperial feet = UnitConverter.MillimetersToFeet(1016);
            Assert.Equal(new[] { 0, 3, 4 }, new[] { feet.Yards, feet.Feet, feet.Inches });

            // 2 m is 78.74 in, rounded to 79: 2 yd 0 ft 7 in.
            Imperial meters = UnitConverter.MetersToYards(2);
            Assert.Equal(new[] { 2, 0, 7 }, new[] { meters.Yards, meters.Feet, meters.Inches });
        }

        [Fact]
        public void NegativeInchesGiveNegativeParts()
        {
            Imperial feet = UnitConverter.InchesToFeet(-40);
            Assert.Equal(-3, feet.Feet);
            Assert.Equal(-4, feet.Inches);
        }
    }
}
