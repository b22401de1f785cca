/*
 * Moves unit configurations between the MelroVel web service and GfuConfiguration objects.
 * LoadConfigurations fetches every server record, builds a GfuConfiguration for its version, fills
 * bracket heights for Version10 only, and then lets CreateMotors rebuild the motors and their
 * flank lengths. PushData and UpdateConfiguration share one rule: a ServerId of -1 marks a
 * configuration the server does not know yet, so it is created and the returned id is written
 * back, while any other id is saved in place. ToUnitConfigurationRequest flattens the motors into
 * parallel string arrays for sending.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MelroVel.Common.Configurations;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ServiceReference;
using Motor = MelroVel.Common.DataHolder.Motor;

namespace MelroVel.Common.Accessors
{
    public class WebServiceUnitConfigurationsAccessor : IUnitConfigurationsAccessor
    {
        /// <summary>
        /// Created lazily by CheckClient and kept for the life of this accessor.
        /// </summary>
        private MelroVelServicesPortTypeClient client;

        #region IUnitConfigurationsAccessor implementation

        /// <see cref="IUnitConfigurationsAccessor.LoadConfigurations"/>
        public IEnumerable<GfuConfiguration> LoadConfigurations()
        {
            CheckClient();

            List<GfuConfiguration> result = new List<GfuConfiguration>();

            UnitConfigurationResponse[] configurations = client.getUnitConfigurations();
            // A null reply is treated like an empty one and yields an empty list.
            if (configurations != null)
            {
                foreach (UnitConfigurationResponse serverConfiguration in configurations)
                {
                    // Retrieve the gfu version.
                    GfuVersion gfuVersion = (GfuVersion)serverConfiguration.a03_version;
                    // The version number from the server selects the GfuConfiguration variant. An
                    // integer that matches no GfuVersion member still casts, but only Version10
                    // gets bracket heights below.
                    GfuConfiguration configuration = new GfuConfiguration(gfuVersion)
                    {
                        ServerId = serverConfiguration.a01_unitConfigurationId,
                        SerialNumber = serverConfiguration.a02_serialNumber,
                        IsActive = serverConfiguration.a04_isActive
                    };
                    result.Add(configuration);

                    // For LC only.
                    if (gfuVersion == GfuVersion.Version10)
                    {
                        // Other versions keep the bracket heights set by the GfuConfiguration
                        // constructor.
                        configuration.BottomBracketConfiguration.LowerHeight = serverConfiguration.a05_lowerBottomBracketOffset;
                        configuration.BottomBracketConfiguration.UpperHeight = serverConfiguration.a06_higherBottomBracketOffset;
                    }

                    // Create motor for each configuration.
                    CreateMotors(serverConfiguration, ref configuration);
                }
            }

            return result;
        }

        /// <see cref="IUnitConfigurationsAccessor.LoadConfiguration"/>
        public UnitConfigurations LoadConfiguration(string serialNumber)
        {
            CheckClient();
            return null;
        }

        /// <see cref="IUnitConfigurationsAccessor.PushData"/>
        public void PushData(UnitConfigurations unitConfigurations)
        {
            CheckClient();

            // Each configuration is sent separately, in list order. A failure partway through
            // leaves the earlier ones already created or saved, with their new ids already written
            // back.
            foreach (GfuConfiguration configuration in unitConfigurations.GfuConfigurations)
            {
                // The request is built before the branch, so a new configuration is sent with the
                // id string -1.
                UnitConfigurationRequest request = ToUnitConfigurationRequest(configuration);

                // Check gfu configuration.
                if (configuration.ServerId == -1)
                {
                    // Add configuration though web service.
                    configuration.ServerId = client.createUnitConfiguration(request);
                }
                else
                {
                    // Save configuration though web service.
                    client.saveUnitConfiguration(request);
                }
            }
        }

        /// <see cref="IUnitConfigurationsAccessor.UpdateConfiguration"/>
        public void UpdateConfiguration(GfuConfiguration gfuConfiguration)
        {
            CheckClient();

            UnitConfigurationRequest request = ToUnitConfigurationRequest(gfuConfiguration);

            // Check gfu configuration.
            if (gfuConfiguration.ServerId == -1)
            {
                // Add configuration though web service.
                gfuConfiguration.ServerId = client.createUnitConfiguration(request);
            }
            else
            {
                // Save configuration though web service.
                client.saveUnitConfiguration(request);
            }
        }

        #endregion

        /// <summary>
        /// The seven arrays are parallel: element i of each describes motor i. With two motors each
        /// array has length 2, and a12_lengthsInFlank[1] comes from
        /// MotorsControllerConfiguration.Maximums[1], so Maximums must hold at least as many
        /// entries as there are motors. Enums go out as their integer values and booleans as True
        /// or False.
        /// </summary>
        private static UnitConfigurationRequest ToUnitConfigurationRequest(GfuConfiguration gfuConfiguration)
        {
            Motor[] motors = gfuConfiguration.Motors;

            UnitConfigurationRequest result = new UnitConfigurationRequest()
            {
                a01_unitConfigurationId = gfuConfiguration.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_serialNumber = gfuConfiguration.SerialNumber,
                a03_version = ((int)gfuConfiguration.Version).ToString(CultureInfo.InvariantCulture),
                a04_isActive = gfuConfiguration.IsActive.ToString(),
                a05_lowerBottomBracketOffset = gfuConfiguration.BottomBracketConfiguration.LowerHeight.ToString(CultureInfo.InvariantCulture),
                a06_higherBottomBracketOffset = gfuConfiguration.BottomBracketConfiguration.UpperHeight.ToString(CultureInfo.InvariantCulture),
                a07_indexes = new string[motors.Length],
                a08_partTypes = new string[motors.Length],
                a09_orientations = new string[motors.Length],
                a10_offsets = new string[motors.Length],
                a11_lengths = new string[motors.Length],
                a12_lengthsInFlank = new string[motors.Length],
                a13_angles = new string[motors.Length]
            };

            // Iterate on max indexes.
            for (int index = 0; index < motors.Length; index++)
            {
                Motor motor = gfuConfiguration.Motors[index];
                result.a07_indexes[index] = motor.Index.ToString(CultureInfo.InvariantCulture);
                result.a08_partTypes[index] = ((int)motor.GfuPartType).ToString(CultureInfo.InvariantCulture);
                result.a09_orientations[index] = ((int)motor.Orientation).ToString(CultureInfo.InvariantCulture);
                result.a10_offsets[index] = motor.Offset.ToString(CultureInfo.InvariantCulture);
                result.a11_lengths[index] = motor.Length.ToString(CultureInfo.InvariantCulture);
                result.a12_lengthsInFlank[index] = gfuConfiguration.MotorsControllerConfiguration.Maximums[index].ToString(CultureInfo.InvariantCulture);
                result.a13_angles[index] = motor.Angle.ToString(CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Replaces configuration.Motors with a new array sized to the server's motors and keeps
        /// their order. The response's motor array must not be null; an empty one gives no motors.
        /// Each motor's flank length is written to Maximums at the same index, so Maximums must be
        /// long enough for every server motor.
        /// </summary>
        private static void CreateMotors(UnitConfigurationResponse unitConfigurationResponse, ref GfuConfiguration configuration)
        {
            // Create motor array.
            Motor[] motors = new Motor[unitConfigurationResponse.a07_motors.Length];
            for (int index = 0; index < unitConfigurationResponse.a07_motors.Length; index++)
            {
                // Motor here is the data holder type from the using alias; the server type is
                // written out in full on the next line.
                Motor motor;

                // Retrieve motor.
                ServiceReference.Motor serverMotor = unitConfigurationResponse.a07_motors[index];

                // Create motor with values.
                motor = new Motor()
                {
                    Index = serverMotor.index,
                    GfuPartType = (GfuPartType)serverMotor.partType,
                    Orientation = (Lorrezo.Orientation)serverMotor.orientation,
                    Offset = serverMotor.offset,
                    Length = serverMotor.length,
                    Angle = serverMotor.angle
                };

                // Retrieve lengths in flank.
                configuration.MotorsControllerConfiguration.Maximums[index] = serverMotor.lengthInFlank;

                // Add motor.
                motors[index] = motor;
            }

            // Assign them to configuration.
            configuration.Motors = motors;
        }

        /// <summary>
        /// Uses the same lazy creation as WebServiceConfigurationAccessor: one client per accessor,
        /// made on first use.
        /// </summary>
        private void CheckClient()
        {
            if (client == null)
            {
                client = new MelroVelServicesPortTypeClient();
            }
        }
    }
}
