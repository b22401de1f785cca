// Stand-in for the maker's motor-controller library (MelroVel.Motors.Library), a device library
// that no registry serves: only the members the program uses.
using System;
using System.Collections.Generic;

namespace MelroVel.Motors.Library.Configurations
{
    /// <summary>
    /// Settings of the motors controller, one entry per motor in each list.
    /// </summary>
    [Serializable]
    public class MotorsControllerConfiguration
    {
        public MotorsControllerConfiguration()
        {
            HostNames = new List<string>();
            Maximums = new List<int>();
            DiRatios = new List<float>();
        }

        public List<string> HostNames { get; set; }

        public List<int> Maximums { get; set; }

        public List<float> DiRatios { get; set; }
    }
}
