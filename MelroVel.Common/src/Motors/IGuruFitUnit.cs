using System;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using Lorrezo;
using MelroVel.Motors.Library.Models.DataHolder;

namespace MelroVel.Common.Motors
{
    /// <summary>
    /// Provide an interface to communicate with the motors and tilt sensor.
    /// </summary>
    public interface IGuruFitUnit : IDisposable
    {
        /// <summary>
        /// The bool argument carries the connection state.
        /// </summary>
        event EventHandler<GenericEventArgs<bool>> ConnectionChangedEvent;

        /// <summary>
        /// The bool argument carries the error state.
        /// </summary>
        event EventHandler<GenericEventArgs<bool>> ErrorStateChangedEvent;

        GfuConfiguration Configuration { get; set; }

        IMotorsController MotorsController { get; }

        BracketPosition BracketPosition { get; set; }

        GfuPosition PartsPosition { get; }

        /// <summary>
        /// Get the seat divergence.
        /// </summary>
        float TiltAngle { get; }

        GuruFitUnit.Common.Motors.TiltData TiltData { get; }

        bool IsConnected { get; }

        bool Homed { get; }

        bool HasError { get; }

        void Start();

        void Stop();

        /// <summary>
        /// Returns a position the unit can reach, worked out from the requested target.
        /// </summary>
        GfuPosition FindValidPosition(GfuPosition targetPositions);

        /// <summary>
        /// True when the position lies within the area the motors can reach.
        /// </summary>
        bool IsInMotorsArea(GfuPosition gfuPosition);

        void MovePartMotors(GfuPosition gfuPosition);

        void MoveTiltMotor(float angle);

        /// <summary>
        /// Move all motors down.
        /// </summary>
        void MovePartsDown();

        /// <summary>
        /// Wait until the motors stop.
        /// </summary>
        void WaitMotorsStopped();

        /// <summary>
        /// Stop all the gud motors.
        /// </summary>
        void StopMotors();

        /// <summary>
        /// Stops the motors and returns the position where they halted.
        /// </summary>
        GfuPosition StopAndGetPosition();
    }
}
