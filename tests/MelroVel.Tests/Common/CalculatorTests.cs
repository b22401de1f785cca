/*
 * Pins the results of the two fit calculators for fixed inputs. PositionCalculator turns a number
 * and a flag into saddle and handlebar coordinates for road and triathlon bikes.
 * BikeAreasCalculator works the other way: from a saddle and handlebar coordinate pair it gives
 * sha, sbx, cpl and rdb and whether rdb is a rise or a drop. The third test chains both ways, so a
 * position measured and then rebuilt with the same two arguments must come back unchanged. Each
 * test builds its own calculators, so nothing is shared between tests.
 */
using Lorrezo.Geometry;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using Xunit;

namespace MelroVel.Tests.Common
{
    public class CalculatorTests
    {
        [Fact]
        public void EnteredMeasurementGivesRoadSaddleAndHandlebarPositions()
        {
            // 1000 is not sha itself: sha = 883, setback 98.3, saddle top 817 less 20.
            var calculator = new PositionCalculator(1000, false);

            var position = calculator.CalculateRoadBikePosition(50, 70);

            // Sha is a float, so it is compared to three decimal places rather than exactly.
            Assert.Equal(883f, calculator.Sha, 3);
            Assert.Equal(new Coordinate(168, 797), position.SaddlePosition);
            Assert.Equal(new Coordinate(559, 773), position.HandleBarPosition);
        }

        [Fact]
        public void RoadSetbackJumpsAt700AndTriathlonUsesTheSeatAngle()
        {
            // 690 and 700 sit on either side of the jump, and 700 itself already gets the upper
            // value, so these lines fail if the boundary moves or its comparison changes.
            Assert.Equal(62.1f, new PositionCalculator(690, true).CalculateRoadSbx(), 3);
            Assert.Equal(80f, new PositionCalculator(700, true).CalculateRoadSbx(), 3);

            // Saddle at 13 degrees from sha 820; the bar below by pad stack and drop (0.12 sha).
            var triathlon = new PositionCalculator(820, true).CalculateTriathlonBikePosition(50, 70, 60, 40);

            Assert.Equal(new Coordinate(184, 729), triathlon.SaddlePosition);
            Assert.Equal(new Coordinate(660, 625), triathlon.HandleBarPosition);
        }

        [Fact]
        public void BikeAreasOfAPositionGiveThePositionBack()
        {
            var calculator = new BikeAreasCalculator(new Coordinate(300, 650), new Coordinate(500, 640));
            var fitData = new FitData
                          {
                              Sha = calculator.CalculateSha(50),
                              Sbx = calculator.CalculateSbx(70),
                              Cpl = calculator.CalculateCpl(70, 50),
                              Rdb = calculator.CalculateRdb(70, 50)
                          };

            // The four values are compared as one array, so a failure shows all of them together.
            Assert.Equal(new[] { 762, 230, 731, 45 }, new[] { fitData.Sha, fitData.Sbx, fitData.Cpl, fitData.Rdb });
            Assert.Equal(RdbVerticalDirection.Drop, calculator.CalculateRdbVerticalOrientation(50));

            // The same 50 and 70 that produced the values are passed back, which is what makes the
            // round trip return the starting coordinates.
            var position = BikeAreasCalculator.CalculatePosition(fitData, 50, 70);

            Assert.Equal(new Coordinate(300, 650), position.SaddlePosition);
            Assert.Equal(new Coordinate(500, 640), position.HandleBarPosition);
        }

        [Fact]
        public void SaddleBelowTheBarIsARiseAndTheDropStaysPositive()
        {
            var below = new BikeAreasCalculator(new Coordinate(300, 600), new Coordinate(500, 640));
            var level = new BikeAreasCalculator(new Coordinate(300, 605), new Coordinate(500, 640));

            // The saddle's y is the smaller one here (600 against the bar's 640), and CalculateRdb
            // still returns a positive 5, so the sign lives only in the direction.
            Assert.Equal(5, below.CalculateRdb(70, 50));
            Assert.Equal(RdbVerticalDirection.Rise, below.CalculateRdbVerticalOrientation(50));
            // The two calculators differ only in the saddle's y, 600 or 605, and that is enough to
            // turn the direction from a rise into a drop.
            Assert.Equal(RdbVerticalDirection.Drop, level.CalculateRdbVerticalOrientation(50));
            // An aero bar: pad height 45 and an overflow of 20 of the extensions.
            Assert.Equal(RdbVerticalDirection.Rise, level.CalculateRdbVerticalOrientation(50, 45));
            // The overflow and the pad height come in that order as the third and fourth
            // arguments, matching the 20 and 45 named above.
            Assert.Equal(751, level.CalculateCpl(70, 50, 20, 45));
        }
    }
}
