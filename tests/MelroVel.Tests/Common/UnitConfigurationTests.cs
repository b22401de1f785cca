/*
 * Checks UnitConfigurations.ActiveConfiguration. The getter returns the configuration marked
 * IsActive, and the setter clears the mark on the others and moves the chosen one to the end. Null
 * clears the selection without reordering, and the choice survives a write and read through
 * Serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorrezo;
using Lorrezo.Xml.Serialization;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder.Enums;
using Xunit;

namespace MelroVel.Tests.Common
{
    public class UnitConfigurationTests
    {
        [Fact]
        public void ActiveConfigurationIsTheOneMarkedAndSurvivesTheFile()
        {
            var first = new GfuConfiguration { SerialNumber = "A" };
            var second = new GfuConfiguration(GfuVersion.Version20) { SerialNumber = "B", IsActive = true };
            var configurations = new UnitConfigurations { GfuConfigurations = new List<GfuConfiguration> { first, second } };

            // Only second is marked active when built, so the getter returns it.
            Assert.Same(second, configurations.ActiveConfiguration);

            // Setting one clears the others and moves it to the end of the list.
            configurations.ActiveConfiguration = first;
            Assert.Equal(new[] { second, first }, configurations.GfuConfigurations);
            Assert.False(second.IsActive);

            string path = Path.GetTempFileName();
            try
            {
                Serializer.SerializeToXml(configurations, path);
                var read = Serializer.DeserializeFromXml<UnitConfigurations>(path).ActiveConfiguration;

                Assert.Equal(first, read);
                // first never set its motor maximums, and after the file they read back as four
                // zeros.
                Assert.Equal(new[] { 0, 0, 0, 0 }, read.MotorsControllerConfiguration.Maximums);
            }
            finally
            {
                File.Delete(path);
            }

            // Null clears the selection.
            configurations.ActiveConfiguration = null;
            Assert.Null(configurations.ActiveConfiguration);
            Assert.Equal(new[] { second, first }, configurations.GfuConfigurations);
            // A new UnitConfigurations with its default list has no active configuration either.
            Assert.Null(new UnitConfigurations().ActiveConfiguration);
        }
    }
}
