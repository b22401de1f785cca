/*
 * Drives the fit unit against simulated motors controllers. Started builds a unit with
 * Configuration and the lower bracket, calls Start and blocks until the connection event fires.
 * Tests then move the parts or the tilt motor, wait for the motors to stop and read the positions
 * back. Configuration sets every maximum to 10000 and, on Version20 only, angles both down rods at
 * 60 degrees and moves the tilt motor's zero. The area checks and FindValidPosition need no
 * connection, so two tests build a unit without starting it.
 */
using System;
using System.Threading;
using Lorrezo;
using Lorrezo.Geometry;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Motors;
using MelroVel.Motors.Library.Models.DataHolder;
using MelroVel.Motors.Library.Models.Enums;
using Xunit;

namespace MelroVel.Tests.Motors
{
    /// <summary>
    /// The fit unit on the simulated motors controllers of the motors-library stand-in (Version10
    /// on the serial one, Version20 on the Ethernet one), every motor 10000 steps long.
    /// </summary>
    public class AmpGuruFitUnitTests
    {
        [Fact]
        public void StartConnectsTheHomedControllerAndStopDisconnectsIt()
        {
            var unit = Started(GfuVersion.Version20);
            Assert.True(unit.IsConnected);
            Assert.True(unit.Homed);
            Assert.False(unit.HasError);

            bool? connected = null;
            unit.ConnectionChangedEvent += (sender, e) => connected = e.Argument;
            // Stop reports the lost connection through the same event and drops the controller.
            unit.Stop();

            Assert.False(connected);
            Assert.False(unit.IsConnected);
            Assert.Null(unit.MotorsController);
        }

        /// <summary>
        /// Version10 goes down to the bottom of each Y range from the clamp test, plus its 76
        /// shift. The Version20 targets are the in-area point of its own clamp test.
        /// </summary>
        [Theory]
        [InlineData(GfuVersion.Version10, 200, 700, 400, 650, 555 + 76, 510 + 76)]
        [InlineData(GfuVersion.Version20, 250, 200, 400, 350, 100, 200)]
        public void PartsReachTheirPositionThroughTheStepsAndGoDown(GfuVersion version, int saddleX, int saddleY, int handlebarX, int handlebarY, int saddleDown, int handlebarDown)
        {
            using (var unit = Started(version))
            {
                var target = Position(saddleX, saddleY, handlebarX, handlebarY);
                unit.MovePartMotors(target);
                // The motion is still under way when MovePartMotors returns, as the stop test
                // shows, so the test must wait before reading the position.
                unit.WaitMotorsStopped();
                Assert.Equal(target, unit.PartsPosition);

                unit.MovePartsDown();
                unit.WaitMotorsStopped();
                Assert.Equal(saddleDown, unit.PartsPosition.SaddlePosition.Y);
                Assert.Equal(handlebarDown, unit.PartsPosition.HandleBarPosition.Y);
            }
        }

        [Fact]
        public void Version10ClampsEachAxisAboveTheBottomBracket()
        {
            // The plain Version10 configuration, without the 10000-step maximums that the other
            // tests set.
            var unit = new AmpGuruFitUnit { Configuration = new GfuConfiguration(GfuVersion.Version10), BracketPosition = BracketPosition.Lower };

            Assert.True(unit.IsInMotorsArea(Position(200, 700, 400, 650)));
            // Worked: saddle X 50 rises to its minimum 89 and Y 2000 falls to 851 + 76. Handlebar
            // X 700 falls to 592, and Y 500 rises to 510 + 76.
            var outside = Position(50, 2000, 700, 500);
            Assert.False(unit.IsInMotorsArea(outside));
            // Saddle X from its offset 89 to 89 + 247, Y from 555 to 555 + 296, both shifted by 76.
            Assert.Equal(Position(89, 851 + 76, 592, 510 + 76), unit.FindValidPosition(outside));
        }

        [Fact]
        public void Version20LimitsXByTheShiftOfTheAngledRodAtTheClampedHeight()
        {
            var unit = new AmpGuruFitUnit { Configuration = Configuration(GfuVersion.Version20) };

            // The same point the movement test reaches on Version20.
            Assert.True(unit.IsInMotorsArea(Position(250, 200, 400, 350)));
            var outside = Position(500, 400, 0, 0);
            Assert.False(unit.IsInMotorsArea(outside));
            // The saddle rod (200 mm at 60 degrees) reaches 273; there it shifts X by 100.
            Assert.Equal(Position(400, 273, 200, 200), unit.FindValidPosition(outside));
        }

        [Fact]
        public void TiltMotorMovesWithinItsAngleRangeAndVersion10HasNone()
        {
            using (var unit = Started(GfuVersion.Version20))
            {
                unit.MoveTiltMotor(8);
                // Compared to two decimal places.
                Assert.Equal(8, unit.TiltAngle, 2);

                // Offset 1000 of 10000 steps on 20.6 degrees: -2.06 to 18.54.
                unit.MoveTiltMotor(30);
                // 30 lies above the range, so the motor stops at its top, 18.54.
                Assert.Equal(18.54, unit.TiltAngle, 2);
            }

            using (var unit = Started(GfuVersion.Version10))
            {
                // Version10 has no tilt motor: the call throws and the angle stays 0.
                Assert.Throws<NotSupportedException>(() => unit.MoveTiltMotor(8));
                Assert.Equal(0, unit.TiltAngle);
            }
        }

        [Fact]
        public void StopAndGetPositionHaltsTheMotorsWhereTheyAre()
        {
            using (var unit = Started(GfuVersion.Version10))
            {
                // The far corner of the Version10 area, so the stop comes before the target is
                // reached.
                var target = Position(89, 851 + 76, 345, 806 + 76);
                unit.MovePartMotors(target);
                var stopped = unit.StopAndGetPosition();

                // After the pause the position has not moved on, which shows the motors stayed
                // halted.
                Thread.Sleep(100);
                Assert.NotEqual(target, stopped);
                Assert.Equal(stopped, unit.PartsPosition);
            }
        }

        [Fact]
        public void ControllerAlarmTurnsTheErrorStateOnAndItsResetTurnsItOff()
        {
            using (var unit = Started(GfuVersion.Version20))
            {
                bool? hasError = null;
                // The clearing is awaited with a timeout rather than asserted at once.
                var cleared = new ManualResetEventSlim();
                unit.ErrorStateChangedEvent += (sender, e) =>
                {
                    hasError = e.Argument;
                    if (!e.Argument)
                    {
                        cleared.Set();
                    }
                };

                // A maximum raised after the start sends the motor past the drive's own limit,
                // which raises its alarm.
                var saddleDown = unit.Configuration.IndexedMotors[GfuPartType.Saddle][Orientation.Down];
                // Motor indices are one-based, hence the minus one. 10001 is one step past the
                // 10000 the controller got when it started.
                unit.Configuration.MotorsControllerConfiguration.Maximums[saddleDown.Index - 1] = 10001;
                unit.MovePartsDown();

                Assert.True(hasError);
                Assert.True(unit.HasError);

                // The drive's alarm is reset; the next status change (the tilt motor moving) clears the error.
                MotorState saddleDownState = unit.MotorsController.MotorsState[saddleDown.Index - 1];
                saddleDownState.HasAlarm = false;
                saddleDownState.MotorStatus = MotorStatus.Stopped;
                unit.MoveTiltMotor(8);

                // Allows up to five seconds for the reset to be seen.
                Assert.True(cleared.Wait(5000));
                Assert.False(unit.HasError);
            }
        }

        private static AmpGuruFitUnit Started(GfuVersion version)
        {
            var unit = new AmpGuruFitUnit { Configuration = Configuration(version), BracketPosition = BracketPosition.Lower };
            var connected = new ManualResetEventSlim();
            unit.ConnectionChangedEvent += (sender, e) => connected.Set();
            unit.Start();
            // Start reports the connection only through the event, so the unit is returned only
            // once it fired, within five seconds.
            Assert.True(connected.Wait(5000));
            return unit;
        }

        private static GfuConfiguration Configuration(GfuVersion version)
        {
            var configuration = new GfuConfiguration(version);
            var maximums = configuration.MotorsControllerConfiguration.Maximums;
            for (int index = 0; index < maximums.Count; index++)
            {
                maximums[index] = 10000;
            }

            if (version == GfuVersion.Version20)
            {
                // The angled vertical rods, and the tilt motor's zero 1000 steps in.
                configuration.IndexedMotors[GfuPartType.Saddle][Orientation.Down].Angle = 60;
                configuration.IndexedMotors[GfuPartType.Handlebars][Orientation.Down].Angle = 60;
                configuration.IndexedMotors[GfuPartType.TitlSimulator][Orientation.Back].Offset = 1000;
            }

            return configuration;
        }

        private static GfuPosition Position(int saddleX, int saddleY, int handlebarX, int handlebarY)
        {
            return new GfuPosition { SaddlePosition = new Coordinate(saddleX, saddleY), HandleBarPosition = new Coordinate(handlebarX, handlebarY) };
        }
    }
}
