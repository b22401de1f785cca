// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: only the members the program uses.
using MelroVel.Motors.Library.Configurations;

namespace MelroVel.Motors.Library.Models.DataHolder
{
    /// <summary>
    /// Controller reached over one host name per motor (HostNames), simulated.
    /// </summary>
    public class EthernetMotorsController : SimulatedMotorsController
    {
        public EthernetMotorsController(MotorsControllerConfiguration configuration)
            : base(configuration)
        {
        }
    }
}
