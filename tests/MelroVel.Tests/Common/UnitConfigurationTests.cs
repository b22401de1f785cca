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
                Assert.Equal(Orientation.Right, read.IndexedMotors[GfuPartType.Saddle][Orientation.Down].Orientation);
                Assert.Equal(new[] { 0, 0, 0, 0 }, read.MotorsControllerConfiguration.Maximums);
            }
            finally
            {
                File.Delete(path);
            }

            Assert.Null(new UnitConfigurations().ActiveConfiguration);
        }

        [Fact]
        public void DefaultsFollowTheUnitVersion()
        {
            var version10 = new GfuConfiguration();
            var version20 = new GfuConfiguration(GfuVersion.Version20);

            Assert.Equal(-1, version10.ServerId);
            Assert.Equal(new[] { 1, 2, 3, 4 }, version10.Motors.Select(motor => motor.Index));
            Assert.Equal(-76, version10.BottomBracketConfiguration.UpperHeight);
            Assert.Empty(version10.MotorsControllerConfiguration.HostNames);
            Assert.Equal(new[] { 5f, 5f, 5f, 5f }, version10.MotorsControllerConfiguration.DiRatios);
            // The saddle's second motor is the upright one (90 degrees) that moves it down.
            Assert.Equal(90f, version10.IndexedMotors[GfuPartType.Saddle][Orientation.Down].Angle);
            Assert.Same(version10.Motors[1], version10.GetMotorByIndex(2));
            Assert.Throws<ArgumentException>(() => version10.GetMotorByIndex(5));

            Assert.Equal(5, version20.Motors.Length);
            Assert.Equal(5, version20.MotorsControllerConfiguration.HostNames.Count);
            Assert.Equal(0, version20.BottomBracketConfiguration.LowerHeight);
            Assert.Same(version20.Motors[4], version20.IndexedMotors[GfuPartType.TitlSimulator][Orientation.Back]);
        }
    }
}
