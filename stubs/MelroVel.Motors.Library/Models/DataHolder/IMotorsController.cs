// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: only the members the program uses.
using System;
using System.Collections.Generic;
using Lorrezo;

namespace MelroVel.Motors.Library.Models.DataHolder
{
    /// <summary>
    /// Drives the motors of a fit unit. Motor indexes are 1-based; positions are motor steps.
    /// </summary>
    public interface IMotorsController
    {
        /// <summary>
        /// Raised with the motor index when a motor's status changes.
        /// </summary>
        event EventHandler<GenericEventArgs<int>> StatusChangedEvent;

        /// <summary>
        /// Raised with the motor index when a motor's alarm changes.
        /// </summary>
        event EventHandler<GenericEventArgs<int>> AlarmChangedEvent;

        bool IsHomed { get; }

        IList<MotorState> MotorsState { get; }

        IList<int> ReadAllMotorsPosition();

        int ReadPosition(int motorIndex);

        void MoveMotorToPosition(int motorIndex, int position);

        /// <summary>
        /// Moves the first positions.Length motors, in index order.
        /// </summary>
        void MoveAllMotorTo(int[] positions);

        void WaitAllMotorStopped();

        void StopMotors();
    }
}
