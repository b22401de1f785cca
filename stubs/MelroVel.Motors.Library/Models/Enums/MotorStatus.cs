// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: only the members the program uses.
namespace MelroVel.Motors.Library.Models.Enums
{
    /// <summary>
    /// Status of one motor as the controller reports it.
    /// </summary>
    public enum MotorStatus
    {
        Disconnected,
        Stopped,
        Moving,
        Error
    }
}
