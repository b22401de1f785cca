// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: only the members the program uses.
using MelroVel.Motors.Library.Models.Enums;

namespace MelroVel.Motors.Library.Models.DataHolder
{
    /// <summary>
    /// State of one motor.
    /// </summary>
    public class MotorState
    {
        public MotorStatus MotorStatus { get; set; }

        public bool HasAlarm { get; set; }

        public bool IsStallAlarm { get; set; }

        public override string ToString()
        {
            return string.Format("{0} (alarm: {1}, stall: {2})", this.MotorStatus, this.HasAlarm, this.IsStallAlarm);
        }
    }
}
