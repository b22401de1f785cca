namespace MelroVel.Common.Configurations
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using MelroVel.Common.DataHolder;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Motors.Library.Configurations;

    using Lorrezo;

    /// <summary>
    /// The GFU configuration.
    /// </summary>
    [Serializable]
    public class GfuConfiguration
    {
        /// <summary>
        /// The <see cref="Motors"/> backing field.
        /// </summary>
        private Motor[] motors;

        /// <summary>
        /// Initializes a new instance of the <see cref="GfuConfiguration"/> class.
        /// </summary>
        public GfuConfiguration()
            : this(GfuVersion.Version10)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GfuConfiguration"/> class.
        /// </summary>
        /// <param name="version">
        /// The unit version.
        /// </param>
        public GfuConfiguration(GfuVersion version)
        {
            // -1 marks a configuration that has no database identifier yet. ToString prints this
            // value, so a new instance shows as "-1".
            this.ServerId = -1;
            this.Version = version;
            // CreateDefault reads Version, so Version has to be assigned before this call. It
            // fills the backing field directly and builds IndexedMotors itself, so the Motors
            // setter is not run during construction.
            this.CreateDefault();
        }

        /// <summary>
        /// Gets or sets the unit version.
        /// </summary>
        [Category("01 - Unit configuration")]
        [Description("The Guru Fit Unit version.")]
        public GfuVersion Version { get; set; }

        /// <summary>
        /// Gets or sets the bracket configuration.
        /// </summary>
        [Category("01 - Unit configuration")]
        [Description("The bracket configuration. Only used for unit version 1.0, specify the offset of the upper and lower bracket position.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public BottomBracketConfiguration BottomBracketConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the server id.
        /// </summary>
        [ReadOnly(true)]
        [Category("01 - Unit configuration")]
        [Description("Guru Fit Unit configuration data base identifier.")]
        public long ServerId { get; set; }

        /// <summary>
        /// Gets or sets the unit serial number.
        /// </summary>
        [Category("01 - Unit configuration")]
        [Description("The unit serial number. Used for traceability purpose.")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the configuration is active.
        /// </summary>
        [Category("02 - Motors configuration")]
        [Description("The value indicating whether the configuration is active.")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets the indexed motors.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Dictionary<GfuPartType, Dictionary<Orientation, Motor>> IndexedMotors { get; private set; }

        /// <summary>
        /// Gets or sets the motors.
        /// </summary>
        [Category("02 - Motors configuration")]
        [Description("Motors used bu the Guru Fit Unit configuration.")]
        public Motor[] Motors
        {
            get
            {
                return this.motors;
            }
            set
            {
                // A null array makes the foreach below throw a NullReferenceException, and at that
                // point the backing field has already been replaced with null.
                this.motors = value;
                // The index is rebuilt on every assignment, including when XmlSerializer sets the
                // array during deserialisation. IndexedMotors is XmlIgnore'd, so this is the only
                // way it gets restored from XML.
                this.IndexedMotors = new Dictionary<GfuPartType, Dictionary<Orientation, Motor>>();
                foreach (Motor motor in this.motors)
                {
                    if (!this.IndexedMotors.ContainsKey(motor.GfuPartType))
                    {
                        this.IndexedMotors.Add(motor.GfuPartType, new Dictionary<Orientation, Motor>());
                    }

                    // When two motors share a part type and an orientation, only the first one in
                    // array order is indexed. The later one stays in Motors but cannot be reached
                    // through IndexedMotors.
                    if (!this.IndexedMotors[motor.GfuPartType].ContainsKey(motor.Orientation))
                    {
                        this.IndexedMotors[motor.GfuPartType].Add(motor.Orientation, motor);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the motors controller configuration.
        /// </summary>
        [Category("02 - Motors configuration")]
        [Description("The configuration for motors controller.")]
        public MotorsControllerConfiguration MotorsControllerConfiguration { get; set; }

        /// <summary>
        /// The equality operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>A value indicating whether the operands are equal.</returns>
        public static bool operator ==(GfuConfiguration left, GfuConfiguration right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// The inequality operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>A value indicating whether the operands are not equal.</returns>
        public static bool operator !=(GfuConfiguration left, GfuConfiguration right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="obj">
        /// The object to compare.
        /// </param>
        /// <returns>
        /// A <see cref="bool"/> value indicating whether the objects are equals.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((GfuConfiguration)obj);
        }

        /// <summary>
        /// Returns the hash code of the object.
        /// </summary>
        /// <returns>
        /// The hash code of the object.
        /// </returns>
        public override int GetHashCode()
        {
            // Only Version and SerialNumber are hashed, which keeps the hash consistent with
            // Equals. Two configurations that differ only in motors or ServerId compare equal and
            // hash alike.
            return ((int)this.Version * 397) ^ (this.SerialNumber != null ? this.SerialNumber.GetHashCode() : 0);
        }

        /// <summary>
        /// Returns a string representation of the current object.
        /// </summary>
        /// <returns>
        /// A string representation of the current object.
        /// </returns>
        public override string ToString()
        {
            // The string holds only the database id, so every unsaved configuration prints as
            // "-1".
            return string.Format("{0}", this.ServerId);
        }

        /// <summary>
        /// Gets the <see cref="Motor"/> associated with the specified index.
        /// </summary>
        /// <param name="motorIndex">
        /// The motor index.
        /// </param>
        /// <returns>
        /// The <see cref="Motor"/> where Index == <paramref name="motorIndex"/>.
        /// </returns>
        public Motor GetMotorByIndex(int motorIndex)
        {
            // Index is 1-based: motorIndex 1 reads Motors[0]. Indexes 0 and 5 on a version 1.0
            // unit land outside the 4-element array and raise the ArgumentException below. The
            // message says 1 to 4 even for the 5-motor layout.
            try
            {
                // Here we are using the invariant motors array instead of the dictionary because indexes can change.
                return this.Motors[motorIndex - 1];
            }
            catch (IndexOutOfRangeException exception)
            {
                // Only an out-of-range index is translated. A null Motors array still surfaces as
                // a NullReferenceException.
                throw new ArgumentException(string.Format("Index: {0} is invalid. Index must be an integer between 1 and 4.", motorIndex), exception);
            }
        }

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="other">
        /// The object to compare.
        /// </param>
        /// <returns>
        /// A value indicating whether the objects are equals.
        /// </returns>
        protected bool Equals(GfuConfiguration other)
        {
            // Equality uses the unit version and serial number only. Motors, controller settings,
            // ServerId and IsActive are ignored, so two units with the same version and a null
            // serial number are equal.
            return this.Version == other.Version && string.Equals(this.SerialNumber, other.SerialNumber);
        }

        /// <summary>
        /// Creates the default configuration.
        /// </summary>
        private void CreateDefault()
        {
            // Version 1.0 has four motors on saddle and handlebars with a ±76 bracket. Every other
            // version gets a fifth motor for the tilt simulator and a zero bracket.
            if (this.Version == GfuVersion.Version10)
            {
                this.BottomBracketConfiguration = new BottomBracketConfiguration { LowerHeight = 76, UpperHeight = -76 };

                this.IndexedMotors = new Dictionary<GfuPartType, Dictionary<Orientation, Motor>>
                                         {
                                             { GfuPartType.Saddle, new Dictionary<Orientation, Motor>() },
                                             { GfuPartType.Handlebars, new Dictionary<Orientation, Motor>() }
                                         };

                Motor saddleLeftMotor = new Motor
                {
                    Index = 1,
                    Offset = 89,
                    Length = 247,
                    GfuPartType = GfuPartType.Saddle,
                    Orientation = Orientation.Left
                };
                Motor saddleRightMotor = new Motor
                {
                    Index = 4,
                    Offset = 555,
                    Length = 296,
                    Angle = 90,
                    GfuPartType = GfuPartType.Saddle,
                    Orientation = Orientation.Right
                };

                Motor handlebarLeftMotor = new Motor
                {
                    Index = 3,
                    Offset = 345,
                    Length = 247,
                    GfuPartType = GfuPartType.Handlebars,
                    Orientation = Orientation.Left
                };
                Motor handlebarRightMotor = new Motor
                {
                    Index = 2,
                    Offset = 510,
                    Length = 296,
                    Angle = 90,
                    GfuPartType = GfuPartType.Handlebars,
                    Orientation = Orientation.Right
                };

                // Dictionary.Add throws on a duplicate key, so each part type may receive each
                // orientation only once here.
                this.IndexedMotors[GfuPartType.Saddle].Add(Orientation.Left, saddleLeftMotor);
                this.IndexedMotors[GfuPartType.Saddle].Add(Orientation.Right, saddleRightMotor);
                this.IndexedMotors[GfuPartType.Handlebars].Add(Orientation.Left, handlebarLeftMotor);
                this.IndexedMotors[GfuPartType.Handlebars].Add(Orientation.Right, handlebarRightMotor);

                // The array size must equal the highest motor Index. Each motor is placed at Index
                // - 1, so index 4 goes to slot 3. In this layout array order is 1 saddle-left, 2
                // handlebar-right, 3 handlebar-left, 4 saddle-right, which does not follow the
                // dictionary order.
                this.motors = new Motor[4];
                foreach (var item in this.IndexedMotors.Keys)
                {
                    foreach (var subitem in this.IndexedMotors[item].Keys)
                    {
                        Motor motor = this.IndexedMotors[item][subitem];
                        this.motors[motor.Index - 1] = motor;
                    }
                }

                // Maximums and DiRatios are filled by collection initialisers, so they hold one
                // entry per motor: four here. The lists must already be created by
                // MotorsControllerConfiguration, because this syntax calls Add on them rather than
                // assigning a new list.
                this.MotorsControllerConfiguration = new MotorsControllerConfiguration
                {
                    HostNames = new List<string>(),
                    Maximums = { 0, 0, 0, 0 },
                    DiRatios = { 5f, 5f, 5f, 5f }
                };
            }

            else
            {
                this.IndexedMotors = new Dictionary<GfuPartType, Dictionary<Orientation, Motor>>
                                         {
                                             { GfuPartType.Saddle, new Dictionary<Orientation, Motor>() },
                                             { GfuPartType.Handlebars, new Dictionary<Orientation, Motor>() },
                                             { GfuPartType.TitlSimulator, new Dictionary<Orientation, Motor>() }
                                         };

                Motor saddleLeftMotor = new Motor
                    {
                        Index = 1,
                        Offset = 100,
                        Length = 200,
                        GfuPartType = GfuPartType.Saddle,
                        Orientation = Orientation.Left
                    };
                Motor saddleRightMotor = new Motor
                    {
                        Index = 2,
                        Offset = 100,
                        Length = 200,
                        GfuPartType = GfuPartType.Saddle,
                        Orientation = Orientation.Right
                    };
                Motor handlebarLeftMotor = new Motor
                    {
                        Index = 3,
                        Offset = 200,
                        Length = 300,
                        GfuPartType = GfuPartType.Handlebars,
                        Orientation = Orientation.Left
                    };
                Motor handlebarRightMotor = new Motor
                    {
                        Index = 4,
                        Offset = 200,
                        Length = 300,
                        GfuPartType = GfuPartType.Handlebars,
                        Orientation = Orientation.Right
                    };
                Motor titlSimulatorMotor = new Motor
                    {
                        Index = 5,
                        Offset = 0,
                        Length = 400,
                        Angle = (float)20.6,
                        GfuPartType = GfuPartType.TitlSimulator,
                        Orientation = Orientation.Left
                    };

                this.IndexedMotors[GfuPartType.Saddle].Add(Orientation.Left, saddleLeftMotor);
                this.IndexedMotors[GfuPartType.Saddle].Add(Orientation.Right, saddleRightMotor);
                this.IndexedMotors[GfuPartType.Handlebars].Add(Orientation.Left, handlebarLeftMotor);
                this.IndexedMotors[GfuPartType.Handlebars].Add(Orientation.Right, handlebarRightMotor);
                this.IndexedMotors[GfuPartType.TitlSimulator].Add(Orientation.Left, titlSimulatorMotor);

                // The five-slot array matches indexes 1 to 5. The tilt motor with Index 5 lands in
                // slot 4.
                this.motors = new Motor[5];
                foreach (var item in this.IndexedMotors.Keys)
                {
                    foreach (var subitem in this.IndexedMotors[item].Keys)
                    {
                        Motor motor = this.IndexedMotors[item][subitem];
                        this.motors[motor.Index - 1] = motor;
                    }
                }

                // HostNames, Maximums and DiRatios each receive five entries, in step with the
                // five motors. Here HostNames is appended to the existing list, while the version
                // 1.0 branch replaces it with a new empty list.
                this.MotorsControllerConfiguration = new MotorsControllerConfiguration
                    {
                        HostNames =
                            {
                                "192.168.0.40",
                                "192.168.0.50",
                                "192.168.0.60",
                                "192.168.0.70",
                                "192.168.0.80"
                            },
                        Maximums = { 0, 0, 0, 0, 0 },
                        DiRatios = { 5f, 5f, 5f, 5f, 5f }
                    };

                this.BottomBracketConfiguration = new BottomBracketConfiguration { LowerHeight = 0, UpperHeight = 0 };
            }
        }
    }
}
