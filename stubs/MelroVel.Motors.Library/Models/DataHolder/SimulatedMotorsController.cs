// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: the motors are simulated. Positions are kept in memory, a timer
// connects and homes the motors (all at step 0) shortly after construction, then moves each
// motor one twentieth of its maximum per tick until it reaches its target. A move outside
// 0..maximum is refused with an alarm on that motor, as the drive's limit alarm would do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorrezo;
using MelroVel.Motors.Library.Configurations;
using MelroVel.Motors.Library.Models.Enums;

namespace MelroVel.Motors.Library.Models.DataHolder
{
    /// <summary>
    /// A simulated motors controller.
    /// </summary>
    public abstract class SimulatedMotorsController : IMotorsController, IDisposable
    {
        private const int TickMilliseconds = 10;

        private readonly object synchronizer = new object();
        private readonly List<int> maximums;
        private readonly int[] positions;
        private readonly int[] targets;
        private readonly MotorState[] states;
        private readonly Timer timer;

        protected SimulatedMotorsController(MotorsControllerConfiguration configuration)
        {
            this.maximums = configuration.Maximums.ToList();
            this.positions = new int[this.maximums.Count];
            this.targets = new int[this.maximums.Count];
            this.states = this.maximums.Select(maximum => new MotorState { MotorStatus = MotorStatus.Disconnected }).ToArray();
            this.timer = new Timer(this.OnTick, null, TickMilliseconds, TickMilliseconds);
        }

        public event EventHandler<GenericEventArgs<int>> StatusChangedEvent;

        public event EventHandler<GenericEventArgs<int>> AlarmChangedEvent;

        public bool IsHomed { get; private set; }

        public IList<MotorState> MotorsState
        {
            get { return this.states; }
        }

        public IList<int> ReadAllMotorsPosition()
        {
            lock (this.synchronizer)
            {
                return this.positions.ToArray();
            }
        }

        public int ReadPosition(int motorIndex)
        {
            lock (this.synchronizer)
            {
                return this.positions[motorIndex - 1];
            }
        }

        public void MoveMotorToPosition(int motorIndex, int position)
        {
            var state = this.states[motorIndex - 1];
            if (position < 0 || position > this.maximums[motorIndex - 1])
            {
                lock (this.synchronizer)
                {
                    state.HasAlarm = true;
                    state.MotorStatus = MotorStatus.Error;
                }

                EventRaiser.RaiseEvent(this, this.AlarmChangedEvent, new GenericEventArgs<int>(motorIndex));
                EventRaiser.RaiseEvent(this, this.StatusChangedEvent, new GenericEventArgs<int>(motorIndex));
                return;
            }

            lock (this.synchronizer)
            {
                this.targets[motorIndex - 1] = position;
            }
        }

        public void MoveAllMotorTo(int[] positions)
        {
            for (int index = 0; index < positions.Length; index++)
            {
                this.MoveMotorToPosition(index + 1, positions[index]);
            }
        }

        public void WaitAllMotorStopped()
        {
            lock (this.synchronizer)
            {
                while (!this.positions.SequenceEqual(this.targets))
                {
                    Monitor.Wait(this.synchronizer);
                }
            }
        }

        public void StopMotors()
        {
            lock (this.synchronizer)
            {
                Array.Copy(this.positions, this.targets, this.positions.Length);
                Monitor.PulseAll(this.synchronizer);
            }
        }

        public void Dispose()
        {
            this.timer.Dispose();
            this.StopMotors();
        }

        private void OnTick(object state)
        {
            var changed = new List<int>();
            lock (this.synchronizer)
            {
                for (int index = 0; index < this.positions.Length; index++)
                {
                    var motorState = this.states[index];
                    var status = motorState.MotorStatus;
                    int distance = this.targets[index] - this.positions[index];
                    int step = Math.Max(1, this.maximums[index] / 20);
                    this.positions[index] += Math.Sign(distance) * Math.Min(step, Math.Abs(distance));

                    if (status != MotorStatus.Error)
                    {
                        motorState.MotorStatus = this.positions[index] == this.targets[index] ? MotorStatus.Stopped : MotorStatus.Moving;
                    }

                    if (motorState.MotorStatus != status)
                    {
                        changed.Add(index + 1);
                    }
                }

                // Connecting homes the motors: they start at step 0.
                this.IsHomed = true;
                Monitor.PulseAll(this.synchronizer);
            }

            foreach (int motorIndex in changed)
            {
                EventRaiser.RaiseEvent(this, this.StatusChangedEvent, new GenericEventArgs<int>(motorIndex));
            }
        }
    }
}
