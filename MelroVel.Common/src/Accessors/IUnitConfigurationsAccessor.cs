/*
 * Contract to load a sequence of GfuConfiguration, to load the UnitConfigurations for one serial
 * number, and to push or update configuration data.
 */
using System.Collections.Generic;
using MelroVel.Common.Configurations;

namespace MelroVel.Common.Accessors
{
    public interface IUnitConfigurationsAccessor
    {
        IEnumerable<GfuConfiguration> LoadConfigurations();

        UnitConfigurations LoadConfiguration(string serialNumber);

        void PushData(UnitConfigurations unitConfigurations);

        void UpdateConfiguration(GfuConfiguration gfuConfiguration);
    }
}
