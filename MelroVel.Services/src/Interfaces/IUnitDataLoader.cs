/*
 * Declares a loader that exposes UnitConfigurations and can load and save them; each TryTo method
 * returns a bool for success, and TryToLoadConfigurations returns the loaded GfuConfiguration
 * items through its out parameter.
 */
using System.Collections.Generic;
using MelroVel.Common.Configurations;

namespace MelroVel.Services.Interfaces
{
    /// <summary>
    /// Loads and saves the unit configurations.
    /// </summary>
    public interface IUnitDataLoader
    {
        UnitConfigurations UnitConfigurations { get; }

        void Load();

        void Save();

        bool TryToCreateConfiguration();

        bool TryToUpdateConfiguration();

        bool TryToLoadConfigurations(out IEnumerable<GfuConfiguration> unitconfigurations);
    }
}
