/*
 * Drives a fitting unit's saddle, handlebar and optional tilt motors through an IMotorsController,
 * converting between part coordinates and motor flank positions. Start picks a serial controller
 * for Version10 and an Ethernet one otherwise, and subscribes to its status and alarm events.
 * Start must run with Configuration set before any member that touches MotorsController. A part
 * move runs FindValidPosition to clamp the target into the reachable area,
 * CalculateMotorCoordinate to turn coordinates into rod lengths, and ConvertPartPositionInFlank to
 * turn lengths into steps. PartsPosition runs the reverse through GetCurrentPositionInMm and
 * CalculatePartsCoordinate, and on Version10 every Y value carries the bottom bracket offset for
 * the current BracketPosition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorrezo;
using Lorrezo.Geometry;
using Lorrezo.Log;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using GuruFitUnit.Common.Motors;
using MelroVel.Motors.Library.Configurations;
using MelroVel.Motors.Library.Models.DataHolder;
using MelroVel.Motors.Library.Models.Enums;
using log4net.Core;

namespace MelroVel.Common.Motors
{
	/// <summary>
	/// Stop is the single teardown path: Start calls it when a controller already exists, and
	/// Dispose(true) calls it too.
	/// </summary>
	public class AmpGuruFitUnit : IGuruFitUnit, IDisposable
	{
		/// <summary>
		/// Set once Dispose(bool) has run, so a second Dispose does not repeat Stop.
		/// </summary>
		private bool disposed;
		/// <summary>
		/// Lock shared by OnStatusChanged and OnAlarmChanged so their reads and writes of
		/// IsConnected and HasError, and the events raised from them, do not interleave.
		/// </summary>
		private readonly object synchronizer;

		public AmpGuruFitUnit()
		{
			this.disposed = false;
			this.synchronizer = new object();
		}

		/// <summary>
		/// On the finalizer path Dispose(false) only marks the object disposed and does not call
		/// Stop, so the controller is released only through Dispose() or Stop().
		/// </summary>
		~AmpGuruFitUnit()
		{
			Dispose(false);
		}

		/// <summary>
		/// Raised by Stop with false, and by OnStatusChanged when the all-motors-connected result
		/// flips.
		/// </summary>
		public event EventHandler<GenericEventArgs<bool>> ConnectionChangedEvent;
		/// <summary>
		/// Raised by Stop with false, and by both event handlers when the computed error flag
		/// differs from HasError while connected.
		/// </summary>
		public event EventHandler<GenericEventArgs<bool>> ErrorStateChangedEvent;

		#region Properties

		/// <summary>
		/// Must be assigned before Start; nearly every member dereferences it without a null check.
		/// </summary>
		public GfuConfiguration Configuration { get; set; }
        /// <summary>
        /// Null until Start runs with a Configuration, and null again after Stop.
        /// </summary>
        public IMotorsController MotorsController { get; private set; }
		/// <summary>
		/// Selects the bottom bracket offset that is applied to Y values on Version10 units only.
		/// </summary>
		public BracketPosition BracketPosition { get; set; }

        /// <summary>
        /// Reads all motor positions once and converts the saddle and handlebar pairs; on Version10
        /// it adds the bottom bracket offset to both Y values, the reverse of the subtraction in
        /// ToMotorPosition and FindValidPosition.
        /// </summary>
        public GfuPosition PartsPosition
        {
            get
            {
                var gfuPosition = new GfuPosition();
                var positions = this.MotorsController.ReadAllMotorsPosition();

                gfuPosition.SaddlePosition = this.CalculatePartsCoordinate(GfuPartType.Saddle, positions);
                gfuPosition.HandleBarPosition = this.CalculatePartsCoordinate(GfuPartType.Handlebars, positions);

                if (this.Configuration.Version == GfuVersion.Version10)
                {
                    var bottomBracketOffset = this.Configuration.BottomBracketConfiguration.GetBottomBracketOffset(this.BracketPosition);
                    gfuPosition.HandleBarPosition.Y = gfuPosition.HandleBarPosition.Y + bottomBracketOffset;
                    gfuPosition.SaddlePosition.Y = gfuPosition.SaddlePosition.Y + bottomBracketOffset;
                }

                return gfuPosition;
            }
        }

		/// <summary>
		/// Always 0 on Version10, which has no tilt motor.
		/// </summary>
		public float TiltAngle
		{
			get
			{
				if (this.Configuration.Version == GfuVersion.Version10)
				{
					return 0;
				}

				var motor = this.Configuration.IndexedMotors[GfuPartType.TitlSimulator][Orientation.Back];
				// Motor.Index is 1-based while Maximums is 0-based.
				int motorIndex = motor.Index - 1;
				int maximum = this.Configuration.MotorsControllerConfiguration.Maximums[motorIndex];
				int currentPosition = this.MotorsController.ReadPosition(motor.Index);

				// Linear step-to-angle scale minus the zero offset; TiltData here resolves to the
				// lazily built property. Example: position 5000 of maximum 10000 on a motor with
				// Angle 20 gives 10, and with ZeroAngleOffset 2 the result is 8.
				float angle = ((float)currentPosition / maximum) * motor.Angle - TiltData.ZeroAngleOffset;

				var messages = new List<KeyValuePair<string, object>>
				{
					new KeyValuePair<string, object>("Position in flank", currentPosition),
					new KeyValuePair<string, object>("Calculated angle", angle),
					new KeyValuePair<string, object>("Motor", motor),
					new KeyValuePair<string, object>("Tilt Data", this.tiltData),
				};

				LorrezoLog.Write("Tilt angle has been read.", Level.Info, messages.ToArray());
				// Rounded to two decimals, matching the rounding MoveTiltMotor applies to
				// requested angles.
				return (float)Math.Round(angle, 2);
			}
		}

		/// <summary>
		/// Cache for TiltData, built on first read from Configuration and never rebuilt, so a later
		/// configuration change is not reflected.
		/// </summary>
		private TiltData tiltData;

		public TiltData TiltData
		{
			get
			{
				if (this.tiltData == null)
				{
					// Version10 gets an empty TiltData, so both values stay 0.
					if (this.Configuration.Version == GfuVersion.Version10)
					{
						this.tiltData = new TiltData();
					}
					else
					{
						var motor = this.Configuration.IndexedMotors[GfuPartType.TitlSimulator][Orientation.Back];
						int motorIndex = motor.Index - 1;
						int maximum = this.Configuration.MotorsControllerConfiguration.Maximums[motorIndex];

						// ZeroAngleOffset is the motor's step Offset expressed as an angle on the
						// same scale as TiltAngle: Offset 1000 of maximum 10000 on a motor with
						// Angle 20 gives 2.
						this.tiltData = new TiltData
						{
							MaxAngle = motor.Angle,
							ZeroAngleOffset = ((float)motor.Offset) / maximum * motor.Angle
						};
					}
				}

				return this.tiltData;
			}
		}

		public bool IsConnected { get; private set; }
		/// <summary>
		/// Throws NullReferenceException if Start has not created a controller.
		/// </summary>
		public bool Homed { get { return this.MotorsController.IsHomed; } }
		public bool HasError { get; private set; }
		#endregion

		#region Methods

		/// <summary>
		/// Tears down any existing controller first, so handlers are never attached to two
		/// controllers; with a null Configuration the unit is left stopped.
		/// </summary>
		public void Start()
		{
			if (this.MotorsController != null)
			{
				this.Stop();
			}

			if (this.Configuration != null)
			{
				if (this.Configuration.Version == GfuVersion.Version10)
				{
					this.MotorsController = new SerialMotorsController(this.Configuration.MotorsControllerConfiguration);
				}
				else
				{
					this.MotorsController = new EthernetMotorsController(this.Configuration.MotorsControllerConfiguration);
				}

				this.MotorsController.AlarmChangedEvent += this.OnAlarmChanged;
				this.MotorsController.StatusChangedEvent += this.OnStatusChanged;

				LorrezoLog.Write("GURU fit unit started.", Level.Info, "Motors Controller configuration", this.Configuration.MotorsControllerConfiguration);
			}
		}

		/// <summary>
		/// Also runs with no controller; it still resets both flags and raises both events with
		/// false, even when they were already false.
		/// </summary>
		public void Stop()
		{
			if (this.MotorsController != null)
			{
				// Handlers are detached before the controller is nulled, because both dereference
				// MotorsController and would fail on a late event.
				this.MotorsController.AlarmChangedEvent -= this.OnAlarmChanged;
				this.MotorsController.StatusChangedEvent -= this.OnStatusChanged;

				((IDisposable)this.MotorsController).Dispose();
				this.MotorsController = null;
			}

			this.IsConnected = false;
			this.HasError = false;
			EventRaiser.RaiseEvent(this, this.ConnectionChangedEvent, new GenericEventArgs<bool>(this.IsConnected));
			EventRaiser.RaiseEvent(this, this.ErrorStateChangedEvent, new GenericEventArgs<bool>(this.HasError));

			LorrezoLog.Write("GURU fit unit stopped", Level.Info);
		}

		/// <summary>
		/// Clamps the target into the reachable area and skips the move if it compares equal to the
		/// position read back from the motors. Otherwise it sends one flank target per part motor
		/// in a single call, without waiting for the motors to stop.
		/// </summary>
		public void MovePartMotors(GfuPosition gfuPosition)
		{
			gfuPosition = this.FindValidPosition(gfuPosition);

			if (gfuPosition == this.PartsPosition)
			{
				return;
			}

			var motorPositions = this.ToMotorPosition(gfuPosition);
			LorrezoLog.Write("Relative motor position has been calculated.", Level.Info, "Source Gfu Position", gfuPosition, "Motor position", motorPositions);

			var motors = this.Configuration.Motors;
			// Only the first four configured motors are driven. Each must be a saddle or handlebar
			// Back/Down motor, since motorPositions holds no other keys, and Motors[i] must line
			// up with Maximums[i].
			var motorPositionsInFlank = new int[4];

			for (int index = 0; index < motorPositionsInFlank.Length; index++)
			{
				var motor = motors[index];

				int maximumInFlank = this.Configuration.MotorsControllerConfiguration.Maximums[index];
				double positionInMm = motorPositions[motor.GfuPartType][motor.Orientation];

				motorPositionsInFlank[index] = this.ConvertPartPositionInFlank(motor, positionInMm, maximumInFlank);
			}

			this.MotorsController.MoveAllMotorTo(motorPositionsInFlank);
		}

		/// <summary>
		/// Throws NotSupportedException on Version10. Otherwise it clamps the angle to the motor's
		/// reachable range, converts it to flank steps and blocks until all motors stop.
		/// </summary>
		public void MoveTiltMotor(float angle)
		{
			if (this.Configuration.Version == GfuVersion.Version10)
			{
				throw new NotSupportedException("Guru Fit Unit Version 1 does not have tilt motor.");
			}

			// There is no need of high precision on angle. If it is other than 2 decimal in range, move be rejected
			angle = (float)Math.Round(angle, 2);
			// Relies on the tilt motor being the last entry in Motors and its maximum being the
			// last entry in Maximums.
			var motor = this.Configuration.Motors.Last();
			int maximumInFlank = this.Configuration.MotorsControllerConfiguration.Maximums.Last();
			// The range is shifted by the zero offset: with motor Angle 20 and ZeroAngleOffset 2,
			// accepted angles run from -2 to 18.
			float maxAngle = motor.Angle - this.TiltData.ZeroAngleOffset;
			float minAngle = -this.TiltData.ZeroAngleOffset;

			// adapt the position asked
			if (angle > maxAngle)
			{
				angle = maxAngle;
			}
			if (angle < minAngle)
			{
				angle = minAngle;
			}

			// Inverse of the TiltAngle formula: angle 10 with offset 2 on a motor with Angle 20
			// and maximum 10000 gives (12 / 20) * 10000 = 6000.
			int positionInFlank = (int)Math.Round(((this.TiltData.ZeroAngleOffset + angle) / motor.Angle * maximumInFlank));

			var messages = new List<KeyValuePair<string, object>>
			{
				new KeyValuePair<string, object>("Target angle", angle),
				new KeyValuePair<string, object>("Position in flank", positionInFlank),
				new KeyValuePair<string, object>("Motor", motor),
				new KeyValuePair<string, object>("Tilt Data", this.tiltData),
			};

			LorrezoLog.Write("Move tilt motor", Level.Info, messages.ToArray());
			this.MotorsController.MoveMotorToPosition(motor.Index, positionInFlank);
			this.MotorsController.WaitAllMotorStopped();
		}

		/// <summary>
		/// Does nothing without a controller. Both branches bring the vertical rods to zero length:
		/// Version10 does not invert Down motors, so step 0 is zero length, while other versions
		/// invert them, so the maximum is. It does not wait for the motors to stop.
		/// </summary>
		public void MovePartsDown()
		{
			if (this.MotorsController != null)
			{
				int saddleIndex = this.Configuration.IndexedMotors[GfuPartType.Saddle][Orientation.Down].Index;
				int handlebarIndex = this.Configuration.IndexedMotors[GfuPartType.Handlebars][Orientation.Down].Index;

				if (this.Configuration.Version == GfuVersion.Version10)
				{
					this.MotorsController.MoveMotorToPosition(saddleIndex, 0);
					this.MotorsController.MoveMotorToPosition(handlebarIndex, 0);
					return;
				}

				// Maximums is 0-based and motor indices are 1-based.
				var maximumPositionInFlankSaddle = this.Configuration.MotorsControllerConfiguration.Maximums[saddleIndex - 1];
				this.MotorsController.MoveMotorToPosition(saddleIndex, maximumPositionInFlankSaddle);

				var maximumPositionInFlankHandlebar = this.Configuration.MotorsControllerConfiguration.Maximums[handlebarIndex - 1];
				this.MotorsController.MoveMotorToPosition(handlebarIndex, maximumPositionInFlankHandlebar);
			}
		}

		public void WaitMotorsStopped()
		{
			this.MotorsController.WaitAllMotorStopped();
		}

		public void StopMotors()
		{
			this.MotorsController.StopMotors();
		}

		/// <summary>
		/// Issues the stop and immediately reads back PartsPosition.
		/// </summary>
		public GfuPosition StopAndGetPosition()
		{
			this.MotorsController.StopMotors();
			return this.PartsPosition;
		}

		/// <summary>
		/// Clamps each part coordinate into what its motors can reach and logs both target and
		/// result; the returned GfuPosition is newly constructed, so callers can compare it with
		/// the input.
		/// </summary>
		public GfuPosition FindValidPosition(GfuPosition targetPositions)
		{
			GfuPosition validPosition;
			if (this.Configuration.Version == GfuVersion.Version10)
			{
				#region V1 Position configuration

				var bottomBracketOffset = this.Configuration.BottomBracketConfiguration.GetBottomBracketOffset(this.BracketPosition);

				var motors = this.Configuration.IndexedMotors;
				var backMotor = motors[GfuPartType.Saddle][Orientation.Back];
				// Version10 clamps X and Y independently against each motor's Offset and
				// MaxDistance, without the incline correction used for other versions.
				int saddleX = AdjustCoordinate(backMotor, targetPositions.SaddlePosition.X);

				var verticalMotor = motors[GfuPartType.Saddle][Orientation.Down];
				// Y is clamped in motor space with the bracket offset removed, then shifted back:
				// with offset 30, motor range 100..400 and target Y 500, the value 470 is clamped
				// to 400 and 430 is returned.
				int saddleY = AdjustCoordinate(verticalMotor, targetPositions.SaddlePosition.Y - bottomBracketOffset) + bottomBracketOffset;

				backMotor = motors[GfuPartType.Handlebars][Orientation.Back];
				int handlebarX = AdjustCoordinate(backMotor, targetPositions.HandleBarPosition.X);

				verticalMotor = motors[GfuPartType.Handlebars][Orientation.Down];
				int handlebarY = AdjustCoordinate(verticalMotor, targetPositions.HandleBarPosition.Y - bottomBracketOffset) + bottomBracketOffset;

				validPosition = new GfuPosition
				{
					SaddlePosition = new Coordinate(saddleX, saddleY),
					HandleBarPosition = new Coordinate(handlebarX, handlebarY)
				};

				#endregion
			}
			else
			{
				#region V2 Position configuration

				// Other versions clamp with the incline-aware AdjustCoordinate overload.
				var saddlePosition = this.AdjustCoordinate(GfuPartType.Saddle, targetPositions.SaddlePosition);
				var handlebarPosition = this.AdjustCoordinate(GfuPartType.Handlebars, targetPositions.HandleBarPosition);

				validPosition = new GfuPosition { HandleBarPosition = handlebarPosition, SaddlePosition = saddlePosition };

				#endregion
			}

			LorrezoLog.Write("Valid position has been found.", Level.Info, "Target position", targetPositions, "Valid position", validPosition);
			return validPosition;
		}

		/// <summary>
		/// True only when clamping leaves the position unchanged under GfuPosition.Equals.
		/// </summary>
		public bool IsInMotorsArea(GfuPosition gfuPosition)
		{
			var validPosition = this.FindValidPosition(gfuPosition);
			return validPosition.Equals(gfuPosition);
		}

		#endregion // Methods

		#region Helpers

		/// <summary>
		/// Turns a part coordinate into rod lengths. The height above the Down motor's Offset is
		/// the opposite side of a triangle at the motor's Angle, which gives the Down rod length
		/// (hypotenuse) and the horizontal shift the incline causes (adjacent). That shift is
		/// removed from X together with the Back motor's Offset, and CalculatePartsCoordinate
		/// performs the reverse.
		/// </summary>
		private Dictionary<Orientation, double> CalculateMotorCoordinate(GfuPartType gfuPartType, Coordinate coordinate)
		{
			var motor = this.Configuration.IndexedMotors[gfuPartType][Orientation.Down];
			
			int opposite = coordinate.Y - motor.Offset;
			double vertical = Trigonometry.CalculateHypotenuseFromOpposite(opposite, motor.Angle);
			double angleOffset = Trigonometry.CalculateAdjacentFromOpposite(opposite, motor.Angle);

			var backwardMotor = this.Configuration.IndexedMotors[gfuPartType][Orientation.Back];
			double horizontal = coordinate.X - backwardMotor.Offset - angleOffset;

			var motorCoordinate = new Dictionary<Orientation, double> { { Orientation.Back, horizontal }, { Orientation.Down, vertical } };

			var messages = new List<KeyValuePair<string, object>>
			{
				new KeyValuePair<string, object>("Part type", gfuPartType.ToString()),
				new KeyValuePair<string, object>("Gfu Coordinate", coordinate.ToString()),
				new KeyValuePair<string, object>("Horizontal position", horizontal),
				new KeyValuePair<string, object>("Vertical position", vertical),
				new KeyValuePair<string, object>("Opposite", opposite),
				new KeyValuePair<string, object>("angleOffset", angleOffset),
			};

			LorrezoLog.Write("Motor coordinate have been calculated.", Level.Info, messages.ToArray());

			return motorCoordinate;
		}

		/// <summary>
		/// Reverse of CalculateMotorCoordinate: converts the Down and Back flank readings to rod
		/// lengths. Y is the Down rod's vertical component plus its Offset, and X is the Back rod
		/// plus its Offset plus the Down rod's horizontal component; both are rounded to int.
		/// </summary>
		private Coordinate CalculatePartsCoordinate(GfuPartType gfuPartType, IList<int> positionsInFlank)
		{
			var motorsControllerConfiguration = this.Configuration.MotorsControllerConfiguration;
			var coordinate = new Coordinate();

			var verticalMotor = this.Configuration.IndexedMotors[gfuPartType][Orientation.Down];
			// positionsInFlank and Maximums are indexed by the 1-based motor Index minus one.
			double rodLengthVertical = this.GetCurrentPositionInMm(verticalMotor, positionsInFlank[verticalMotor.Index - 1],
				motorsControllerConfiguration.Maximums[verticalMotor.Index - 1]);

			double angleFromHypotenuse = Trigonometry.CalculateAdjacentFromHypotenuse(rodLengthVertical, verticalMotor.Angle);

			// Shifted horizontal to handle beam height (offset is the height of beam)
			coordinate.Y = (int)Math.Round(Trigonometry.CalculateOppositeFromHypotenuse(rodLengthVertical, verticalMotor.Angle) + verticalMotor.Offset);

			var horizontalMotor = this.Configuration.IndexedMotors[gfuPartType][Orientation.Back];
			var rodLengthHorizontal = this.GetCurrentPositionInMm(horizontalMotor, positionsInFlank[horizontalMotor.Index - 1],
				motorsControllerConfiguration.Maximums[horizontalMotor.Index - 1]);

			// Shifted vertical to handle beam distance from bottom bracket (offset the distance from vertical)
			coordinate.X = (int)Math.Round(rodLengthHorizontal + horizontalMotor.Offset + angleFromHypotenuse);

			return coordinate;
		}

		// Convert target part coordinate to target motor coordinate
		private Dictionary<GfuPartType, Dictionary<Orientation, double>> ToMotorPosition(GfuPosition gfuPosition)
		{
			// Y values are written to the clone, not to gfuPosition.
			var gfuPositionClone = (GfuPosition)gfuPosition.Clone();
			if (this.Configuration.Version == GfuVersion.Version10)
			{
				var bottomBracketOffset = this.Configuration.BottomBracketConfiguration.GetBottomBracketOffset(this.BracketPosition);
				// Removes the Version10 bottom bracket offset that PartsPosition adds, so the
				// motor math works in motor space.
				gfuPositionClone.HandleBarPosition.Y = gfuPosition.HandleBarPosition.Y - bottomBracketOffset;
				gfuPositionClone.SaddlePosition.Y = gfuPosition.SaddlePosition.Y - bottomBracketOffset;
			}

			return new Dictionary<GfuPartType, Dictionary<Orientation, double>>
			{
				{GfuPartType.Saddle, CalculateMotorCoordinate(GfuPartType.Saddle, gfuPositionClone.SaddlePosition)},
				{GfuPartType.Handlebars, CalculateMotorCoordinate(GfuPartType.Handlebars, gfuPositionClone.HandleBarPosition)}
			};
		}

		/// <summary>
		/// Linear step-to-length conversion. Negative readings are clamped to 0 before any
		/// inversion; Version10 inverts Back motors and other versions invert Down motors. Example:
		/// Length 300, maximum 10000 and reading 2500 give 75 mm uninverted, or 225 mm when
		/// inverted.
		/// </summary>
		private double GetCurrentPositionInMm(Motor motor, int positionInFlank, int maximumInFlank)
		{
			if (positionInFlank < 0)
			{
				positionInFlank = 0;
			}

			int rodLength = motor.Length;
			if (this.Configuration.Version == GfuVersion.Version10)
			{
				if (motor.Orientation == Orientation.Back)
				{
					// Inverse the position because rod will be shorter when motor step count increase and inversely 
					positionInFlank = maximumInFlank - positionInFlank;
				}
			}
			else
			{
				if (motor.Orientation == Orientation.Down)
				{
					// Inverse the position because rod will be shorter when motor step count increase and inversely 
					positionInFlank = maximumInFlank - positionInFlank;
				}
			}

			// The cast to double avoids integer division.
			double coefficient = rodLength / (double)maximumInFlank;
			return positionInFlank * coefficient;
		}

		/// <summary>
		/// Inverse of GetCurrentPositionInMm with the same inversion rules; the result is clamped
		/// to 0..maximumInFlank after inversion. Example: 225 mm on a 300 mm motor with maximum
		/// 10000 gives 7500, inverted to 2500.
		/// </summary>
		private int ConvertPartPositionInFlank(Motor motor, double distanceMm, int maximumInFlank)
		{
			// Convert distance (in mm) to flank position
			int positionInFlank = (int)Math.Round(distanceMm * (maximumInFlank / (float)motor.Length), 0);

			if (this.Configuration.Version == GfuVersion.Version10)
			{
				if (motor.Orientation == Orientation.Back)
				{
					// Inverse the position because rod will be shorter when motor step count increase and inversely
					positionInFlank = maximumInFlank - positionInFlank;
				}
			}
			else
			{
				if (motor.Orientation == Orientation.Down)
				{
					// Inverse the position because rod will be shorter when motor step count increase and inversely
					positionInFlank = maximumInFlank - positionInFlank;
				}
			}

			if (positionInFlank < 0)
			{
				positionInFlank = 0;
			}

			if (positionInFlank > maximumInFlank)
			{
				positionInFlank = maximumInFlank;
			}

			return positionInFlank;
		}

		/// <summary>
		/// Clamps Y between the Down motor's Offset and the height reached at full rod length. It
		/// then clamps X between the Back motor's Offset and MaxDistance, both shifted by the
		/// incline's horizontal shift at the clamped height. Example: shift 20, Back Offset 50 and
		/// MaxDistance 400 limit X to 70..420.
		/// </summary>
		private Coordinate AdjustCoordinate(GfuPartType partType, Coordinate coordinate)
		{
			var adjustedCoordinate = (Coordinate)coordinate.Clone();
			var verticalMotor = this.Configuration.IndexedMotors[partType][Orientation.Down];

			if (coordinate.Y < verticalMotor.Offset)
			{
				adjustedCoordinate.Y = verticalMotor.Offset;
			}

			int highestPosition = (int)Math.Round(Trigonometry.CalculateOppositeFromHypotenuse(verticalMotor.Length, verticalMotor.Angle)) + verticalMotor.Offset;
			if (coordinate.Y > highestPosition)
			{
				adjustedCoordinate.Y = highestPosition;
			}

			int opposite = adjustedCoordinate.Y - verticalMotor.Offset;
			// Uses the clamped Y, so the X bounds match the height the part will actually reach.
			int angleFromHypotenuse = (int)Math.Round(Trigonometry.CalculateAdjacentFromOpposite(opposite, verticalMotor.Angle));
			var horizontalMotor = this.Configuration.IndexedMotors[partType][Orientation.Back];

			if (coordinate.X < horizontalMotor.Offset + angleFromHypotenuse)
			{
				adjustedCoordinate.X = horizontalMotor.Offset + angleFromHypotenuse;
			}

			if (coordinate.X > horizontalMotor.MaxDistance + angleFromHypotenuse)
			{
				adjustedCoordinate.X = horizontalMotor.MaxDistance + angleFromHypotenuse;
			}

			return adjustedCoordinate;
		}

		/// <summary>
		/// Plain range clamp to Offset..MaxDistance; if Offset exceeded MaxDistance, Offset would
		/// win because it is checked first.
		/// </summary>
		private static int AdjustCoordinate(Motor motor, int coordinate)
		{
			if (coordinate < motor.Offset)
			{
				return motor.Offset;
			}

			if (coordinate > motor.MaxDistance)
			{
				return motor.MaxDistance;
			}

			return coordinate;
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Recomputes connection and error state from all motors on every status change, ignoring
		/// which motor changed. Connected means no motor is Disconnected; with an empty state list
		/// that is true and error is false.
		/// </summary>
		private void OnStatusChanged(object sender, GenericEventArgs<int> motorIndex)
		{
			lock (this.synchronizer)
			{
                bool isConnected = this.MotorsController.MotorsState.All(ms => ms.MotorStatus != MotorStatus.Disconnected);
                bool localHasError = this.MotorsController.MotorsState.Any(ms => ms.MotorStatus == MotorStatus.Error);

				bool raiseConnectionStatusChanged = false;
				if (isConnected != this.IsConnected)
				{
					LorrezoLog.Write("Connection state changed.", Level.Info, "New IsConnected", isConnected, "Previous IsConnected", this.IsConnected);
					this.IsConnected = isConnected;
					raiseConnectionStatusChanged = true;
				}

				bool raiseErrorStateChanged = false;

				// Error state is updated only while connected, so HasError keeps its last value
				// through a disconnect.
				if (this.IsConnected)
				{
					if (localHasError != this.HasError)
					{
						LorrezoLog.Write("Error status changed.", Level.Warn, "Local hasError", localHasError, "Has error", this.HasError, "Motors controllers", this.MotorsController.MotorsState);
						this.HasError = localHasError;
						raiseErrorStateChanged = true;
					}
				}

				// Events are raised after both flags are updated, connection first, while the lock
				// is still held.
				if (raiseConnectionStatusChanged)
				{
					EventRaiser.RaiseEvent(this, this.ConnectionChangedEvent, new GenericEventArgs<bool>(this.IsConnected));
				}

				if (raiseErrorStateChanged)
				{
					EventRaiser.RaiseEvent(this, this.ErrorStateChangedEvent, new GenericEventArgs<bool>(this.HasError));
				}
			}
		}

		/// <summary>
		/// Error means any motor has an alarm that is not a stall alarm. This handler and
		/// OnStatusChanged both write HasError using different criteria, so the last event
		/// processed decides the value.
		/// </summary>
		private void OnAlarmChanged(object sender, GenericEventArgs<int> genericEventArgs)
		{
			lock (this.synchronizer)
			{
				bool localHasError = false;

				foreach (var motorState in MotorsController.MotorsState)
				{
					if (motorState.HasAlarm && !motorState.IsStallAlarm)
					{
						localHasError = true;
					}
				}

				// Alarm changes are ignored while disconnected.
				if (this.IsConnected && localHasError != this.HasError)
				{
					LorrezoLog.Write("Error status changed.", Level.Warn, "Local hasError", localHasError, "Has error", this.HasError, "Motors controllers", this.MotorsController.MotorsState);
					this.HasError = localHasError;
					EventRaiser.RaiseEvent(this, this.ErrorStateChangedEvent, new GenericEventArgs<bool>(this.HasError));
				}
			}
		}

		#endregion // Event Handling


		#region IDisposable

		/// <summary>
		/// Runs Stop through Dispose(true) and suppresses the finalizer, which would otherwise only
		/// mark the object disposed.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposed flag turns repeated calls into no-ops.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					this.Stop();
				}

				this.disposed = true;
			}
		}

		#endregion IDisposable
	}
}
