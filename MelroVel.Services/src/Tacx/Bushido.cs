using System;
using System.Linq;
using Lorrezo;
using Lorrezo.Log;
using ANT_Managed_Library;
using log4net.Core;
using System.Text;
using MelroVel.Services.Interfaces;

namespace MelroVel.Services.Tacx
{
    /// <summary>
    /// Class that wraps the functionality of the Tacx Bushido.
    /// </summary>
    public class Bushido : IBushido
    {
        #region Fields

        /// <summary>
        /// Logger instance.
        /// </summary>
        private readonly LorrezoLogger logger;

        /// <summary>
        /// Disposed flag.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// ANT device instance.
        /// </summary>
        private ANT_Device device;

        /// <summary>
        /// ANT channel.
        /// </summary>
        private ANT_Channel channel;

        /// <summary>
        /// Channel number.
        /// </summary>
        private int channelNumber;

        /// <summary>
        /// True to retry to connect.
        /// </summary>
        private bool retryToConnect;

        #endregion

        #region Events

        /// <summary>
        /// On value changed event handler.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// On connection state changed event handler.
        /// </summary>
        public event EventHandler<GenericEventArgs<bool>> ConnectionStateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public BushidoState State { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        public bool IsConnected { get; private set; }

        /// <summary>
        /// Gets the force value in N. (lb -> N 1lb=4.448N)
        /// </summary>
        public double Force { get; private set; }

        /// <summary>
        /// Gets the power in W. (1hp=745W)
        /// </summary>
        public ushort Power { get; private set; }
        
        /// <summary>
        /// Gets the calculated force. In N. (1 lb = 4.448 N).
        /// </summary>
        public double CalculatedForce { get; private set; }

        /// <summary>
        /// Gets the speed in km/h (mph -> km/h 1 mph = 1,61 km/h)
        /// </summary>
        public double Speed { get; private set; }

        /// <summary>
        /// Gets the cadence in rpm.
        /// </summary>
        public byte Cadence { get; private set; }

        /// <summary>
        /// Gets the balance; 0 means center.
        /// </summary>
        public byte Balance { get; private set; }

        /// <summary>
        /// Gets the motor voltage in V.
        /// </summary>
        public ushort MotorVoltage { get; private set; }

        /// <summary>
        /// Gets the motor current in A.
        /// </summary>
        public ushort MotorAmperage { get; private set; }
 
        /// <summary>
        /// Gets the current that is really consumed from the motor in A.
        /// </summary>
        public ushort CurrentAmperage { get; private set; }

        /// <summary>
        ///  Gets the temperature in °C.
        /// </summary>
        public byte Temperature { get; private set; }

        /// <summary>
        ///  Gets the distance in 0.01 miles
        /// </summary>
        public uint Distance { get; private set; }

        /// <summary>
        /// Gets the fan status
        /// (0 -> off;
        /// 99 -> on).
        /// </summary>
        public byte FanStatus { get; private set; }

        /// <summary>
        /// Gets the brake status
        /// (0 -> force control off;
        /// 1 -> force control on).
        /// </summary>
        public byte BrakeStatus { get; private set; }

        /// <summary>
        /// Gets the calibration value.
        /// </summary>
        public ushort CalibrationValue { get; private set; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets the software version
        /// </summary>
        public string SoftwareVersion { get; private set; }

        /// <summary>
        /// Gets the slope in %.
        /// </summary>
        public double Slope { get; private set; }

        /// <summary>
        /// Gets the error code.
        /// </summary>
        public ushort ErrorCode { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is male.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is male; otherwise, <c>false</c>.
        /// </value>
        public bool IsMale { get; set; }

        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Bushido" /> class.
        /// </summary>
        public Bushido()
        {
            this.logger = new LorrezoLogger(TacxConstants.LoggerName);
            // The default rider weight used by SetSlope and CalculateSlope is therefore 80 kg.
            this.IsMale = true;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="Bushido" /> class.
        /// </summary>
        ~Bushido()
        {
            this.Dispose(false);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Dispose device instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Initializes the device. Should not be called unless the device is uninitialized.
        /// </summary>
        public void Initialize()
        {
            // Re-entry is allowed when no device exists or a previous attempt failed. A successful
            // call sets Initialized, and later calls then do nothing.
            if (this.device == null || this.State != BushidoState.Initialized)
            {
                try
                {
                    this.device = new ANT_Device();
                    device.deviceResponse += this.OnDeviceDataReceived;
                }
                catch (Exception e)
                {
                    this.logger.Write("Device initialization failed.", e);

                    // The library's exception message text is the only way to tell a stick held by
                    // another program from no stick at all. Any other wording falls through to
                    // NotFound.
                    if (e.Message.Contains("Failed to connect to any ANT devices"))
                    {
                        this.State = BushidoState.InUsed;
                    }
                    else
                    {
                        this.State = BushidoState.NotFound;
                    }

                    return;
                }

                this.State = BushidoState.Initialized;
                this.logger.Write("Device initialized.");
            }
        }

        /// <summary>
        /// Uninitializes the device.
        /// </summary>
        public void Uninitialize()
        {
            // The channel is closed before the device is disposed, and the handler is detached
            // first so no response reaches a disposed device.
            this.Disconnect();

            if (this.device != null)
            {
                this.device.deviceResponse -= this.OnDeviceDataReceived;
                this.device.Dispose();
                this.device = null;
            }

            this.logger.Write("Device uninitialized.");
        }

        /// <summary>
        /// Connects to a free Tacx Bushido device.
        /// </summary>
        /// <param name="receiveOnly">if set to <c>true</c> [receive only].</param>
        public void Connect(bool receiveOnly = false)
        {
            if (this.channel != null)
            {
                this.logger.Write("Connection request ignored, the channel is already connected.", Level.Warn);
                return;
            }

            // device must already exist, so Initialize has to have succeeded before Connect. Each
            // channel is tried in turn until Configure succeeds on one.
            for (int i = 0; i < device.getNumChannels(); i++)
            {
                try
                {
                    this.channel = this.device.getChannel(i);
                    var channelType = receiveOnly ? TacxConstants.ReadOnlyChannelType : TacxConstants.NormalChannelType;
                    // Configure resets the whole ANT system, so every attempt in this loop resets
                    // the stick.
                    if (this.Configure(TacxConstants.DeviceNumber, channelType))
                    {
                        this.channelNumber = i;
                        this.channel.channelResponse += this.OnChannelDataReceived;
                        // Automatic reconnection is armed only after a channel opens successfully.
                        this.retryToConnect = true;
                        break;
                    }

                    // A channel that failed part way is released, so the field holds a channel
                    // only once one has opened.
                    this.CloseChannel();
                }
                catch (Exception e)
                {
                    if (channel != null)
                    {
                        // Disconnect clears the channel field and the retry flag, so the next
                        // iteration starts from a fresh channel.
                        this.Disconnect();
                    }

                    this.logger.Write("Exception occurred when trying to open channel.", e);
                }
            }
        }

        /// <summary>
        /// Disconnects from the device.
        /// </summary>
        public void Disconnect()
        {
            // The retry flag is cleared before the channel is closed. Otherwise the resulting
            // close event would trigger a reconnect.
            this.retryToConnect = false;
            this.CloseChannel();
        }

        /// <summary>
        /// Sets the force in N.
        /// </summary>
        /// <param name="force">The force.</param>
        public void SetForce(double force)
        {
            if (force < 0)
            {
                force = 0;
            }

            // The requested force is raised by a fixed 10 N before it is sent, and a negative
            // request is first clamped to 0. So SetForce(0) sends 10 N (raw 100), and SetForce(25)
            // sends 35 N (raw 350).
            this.SetForceInternal(force + 10);
        }

        /// <summary>
        /// Sets the slope.
        /// </summary>
        /// <param name="slope">The slope.</param>
        public void SetSlope(double slope)
        {
            // Air resistance uses the last Speed received from the trainer. The force is not
            // recomputed when the speed changes later; it is only recomputed when SetSlope is
            // called again.
            var result = this.CalculateAirResistance(this.Speed);
            // The rider model uses 80 kg when IsMale is true and 60 kg otherwise. CalculateSlope
            // uses the same weights.
            var weight = this.IsMale ? TacxConstants.MaleWeight : TacxConstants.FemaleWeight;
            result = result + this.CalculateRollingResistance(weight);
            result = result + this.CalculateSlopeResistance(weight, slope);
            // Unlike SetForce, this path applies no 10 N offset. On a downhill the slope term is
            // negative, so the total can be below zero; the force field is unsigned, so it is
            // clamped to 0 as in SetForce.
            if (result < 0)
            {
                result = 0;
            }

            this.SetForceInternal(result);
            this.logger.Write("New slope applied", Level.Info, "Slope", slope, "Calculated force", result);
        }

        /// <summary>
        /// Requests the software version.
        /// </summary>
        public void RequestSoftwareVersion()
        {
            this.SendApplicationCommand(2);
        }

        /// <summary>
        /// Requests the serial number.
        /// </summary>
        public void RequestSerialNumber()
        {
            this.SendApplicationCommand(1);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Only the explicit Dispose path releases the device. The finalizer path
                // (disposing false) just sets the flag.
                if (disposing)
                {
                    this.Uninitialize();
                }

                this.disposed = true;
            }
        }

        /// <summary>
        /// Sets the force. Should not be called directly. Set Force instead.
        /// </summary>
        /// <param name="force">
        /// The force.
        /// </param>
        private void SetForceInternal(double force)
        {
            byte[] message = new byte[8];
            // The force is sent in 0.1 N units as a big-endian 16-bit value after page byte 1, and
            // the remaining bytes stay zero. The cast truncates toward zero, so 62.09 N becomes
            // 620, sent as 0x02, 0x6C.
            var data = (short)(force * 10);

            message[0] = 1;
            message[1] = (byte)(data >> 8);
            message[2] = (byte)data;

            // Without an open channel the request is dropped silently.
            if (this.channel != null)
            {
                this.channel.sendAcknowledgedData(message);
            }
        }

        /// <summary>
        /// Sends the application command.
        /// </summary>
        /// <param name="cmd">The command.</param>
        private void SendApplicationCommand(byte cmd)
        {
            byte[] message = new byte[8];
            // Commands go out as page 172 with the command code in byte 1. Replies come back as
            // page 173 with the same code in byte 1: 1 for serial number, 2 for software version.
            message[0] = 172;
            message[1] = cmd;

            if (this.channel != null)
            {
                this.channel.sendAcknowledgedData(message);
            }
        }

        /// <summary>
        /// Calculates the air resistance.
        /// </summary>
        /// <param name="speed">The speed.</param>
        /// <returns>The air resistance force in N.</returns>
        private double CalculateAirResistance(double speed)
        {
           // Speed is converted from km/h to m/s, so 36 km/h gives 10 m/s and 0.1935 × 100 = 19.35
           // N.
           var v = (speed + TacxConstants.WindSpeed) / 3.6;
           return 0.1935 * Math.Pow(v, 2);
        }

        /// <summary>
        /// Gets the resistance from a slope.
        /// </summary>
        /// <param name="weight">The weight.</param>
        /// <param name="slope">The slope.</param>
        /// <returns>Slop resistance force in N.</returns>
        private double CalculateSlopeResistance(int weight, double slope)
        {
            // The angle in radians is multiplied by weight and gravity. At 5 % with 80 kg,
            // atan(0.05) ≈ 0.04996 gives about 39.2 N. Together with 19.35 N of air and 3.53 N of
            // rolling resistance this totals about 62.1 N.
            var slopeAngle = Math.Atan(slope / 100);
            return weight * TacxConstants.Gravity * slopeAngle;
        }

        /// <summary>
        /// Calculates the slope.
        /// </summary>
        /// <param name="force">The force.</param>
        /// <returns>The calculated slope in %.</returns>
        private double CalculateSlope(double force, double speed)
        {
            var kgWeight = this.IsMale ? TacxConstants.MaleWeight : TacxConstants.FemaleWeight;
            // The inverse of SetSlope's rider model: what the force holds beyond the air and
            // rolling resistance at this speed is the slope term, weight × gravity × sin(angle),
            // and the slope is tan(angle) in %. For example, 62 N at 36 km/h with 80 kg leaves
            // 39.12 N, so 39.12 / 784.8 ≈ 0.0498 and the slope is about 5 %.
            var slopeForce = force - this.CalculateAirResistance(speed) - this.CalculateRollingResistance(kgWeight);
            return Math.Tan(Math.Asin(slopeForce / (kgWeight * TacxConstants.Gravity))) * 100;
        }

        /// <summary>
        /// Calculates the rolling resistance.
        /// </summary>
        /// <param name="weight">The weight.</param>
        /// <returns>Calculated force in N.</returns>
        private double CalculateRollingResistance(int weight)
        {
            // Rubber tubular tyres on wooden track = 0.0045
            return weight * TacxConstants.Gravity * TacxConstants.CoefficientOfRolling;
        }

        /// <summary>
        /// Configures the device and channel.
        /// </summary>
        /// <param name="deviceNumber">The device number.</param>
        /// <returns>True if the operation is successful, otherwise false.</returns>
        private bool Configure(ushort deviceNumber, ANT_ReferenceLibrary.ChannelType channelType)
        {
            // The reset is followed by a 500 ms pause so that ANT is ready before the next
            // command. Each later step has its own 500 ms timeout and stops at the first failure,
            // returning false.
            this.logger.Write("Configuring device and channel");

            ////Reset System
            device.ResetSystem();

            ////Provide ANT time to reset
            System.Threading.Thread.Sleep(500);

            ////Setup network key
            this.logger.Write("Setting network key...", Level.Debug);
            if (!device.setNetworkKey(TacxConstants.NetworkNumber, TacxConstants.NetworkKey, 500))
            {
                this.logger.Write("Error configuring network key", Level.Error);
                return false;
            }

            this.logger.Write("Network key set", Level.Debug);

            ////Assign the data channel
            this.logger.Write("Assigning channel...", Level.Debug);
            // Network 0 is used here, matching the network whose key was set above.
            if (!this.channel.assignChannel(channelType, TacxConstants.NetworkNumber, 500))
            {
                this.logger.Write("Error assigning channel", Level.Error);
                return false;
            }

            this.logger.Write("Channel assigned", Level.Debug);

            ////Set Channel ID
            this.logger.Write("Setting Channel ID...", Level.Debug);
            // Device number 0 is the ANT wildcard, so any trainer is accepted. Device type 81 and
            // transmission type 0 (wildcard) are set here. The same 81 is the prefix of
            // SerialNumber.
            if (!this.channel.setChannelID(deviceNumber, false, TacxConstants.DeviceType, TacxConstants.TransmissionType, 500))
            {
                this.logger.Write("Error configuring Channel ID", Level.Error);
                return false;
            }

            this.logger.Write("Channel ID set", Level.Debug);

            ////Set Radio Frequency
            this.logger.Write("Setting Radio Frequency...", Level.Debug);
            // ANT channel frequencies are 2400 MHz plus this value, so 60 means 2460 MHz.
            if (!this.channel.setChannelFreq(TacxConstants.RadioFrequency, 500))
            {
                this.logger.Write("Error configuring Radio Frequency", Level.Error);
                return false;
            }

            this.logger.Write("Radio Frequency set", Level.Debug);

            ////Set Channel period
            this.logger.Write("Setting Channel Period...", Level.Debug);
            // The period is in units of 1/32768 s, so 4096 gives 8 messages per second.
            if (!this.channel.setChannelPeriod(TacxConstants.ChannelPeriod, 500))
            {
                this.logger.Write("Error configuring Channel Period", Level.Error);
                return false;
            }

            this.logger.Write("Channel Period set", Level.Debug);

            ////Open channel
            this.logger.Write("Opening channel...", Level.Debug);
            if (!this.channel.openChannel(500))
            {
                this.logger.Write("Error opening channel", Level.Error);
                return false;
            }

            this.logger.Write("Channel opened", Level.Debug);

            this.logger.Write("Device and channel configured");
            return true;
        }

        /// <summary>
        /// Closes the channel of the instance.
        /// </summary>
        private void CloseChannel()
        {
            try
            {
                if (this.channel != null)
                {
                    this.logger.Write("Closing channel " + this.channel.getChannelNum());
                    // The handler is detached before unassigning so no further responses are
                    // handled for this channel. An open channel is closed first, since only a
                    // closed channel can be unassigned.
                    this.channel.channelResponse -= this.OnChannelDataReceived;
                    this.channel.closeChannel(500);
                    this.channel.unassignChannel();
                    this.channel = null;
                    this.logger.Write("Channel closed");
                }
                else
                {
                    this.logger.Write("Channel is already closed");
                }
            }
            catch (Exception e)
            {
                this.logger.Write("Channel close failed", e);
                // The field is cleared even on failure, so a later Connect is not blocked by a
                // stale channel.
                this.channel = null;
            }
        }

        /// <summary>
        /// Called when the device has data.
        /// </summary>
        /// <param name="response">The response.</param>
        private void OnDeviceDataReceived(ANT_Response response)
        {
            switch ((ANT_ReferenceLibrary.ANTMessageID)response.responseID)
            {
                case ANT_ReferenceLibrary.ANTMessageID.RESET_0x6F:
                    {
                        var reason = "unknown";
                        var value = response.messageContents[0];
                        switch (value)
                        {
                            case 0x00:
                                reason = "RESET_POR";
                                break;
                            case 0x01:
                                reason = "RESET_RST";
                                break;
                            case 0x02:
                                reason = "RESET_WDT";
                                break;
                            case 0x20:
                                reason = "RESET_CMD";
                                break;
                            case 0x40:
                                reason = "RESET_SYNC";
                                break;
                            case 0x80:
                                reason = "RESET_SUSPEND";
                                break;
                        }

                        this.logger.Write("Reset completed.", Level.Info, "Reason", reason, "Value", value);
                        break;
                    }

                case ANT_ReferenceLibrary.ANTMessageID.VERSION_0x3E:
                    this.logger.Write("Version: " + new ASCIIEncoding().GetString(response.messageContents));
                    break;
                case ANT_ReferenceLibrary.ANTMessageID.RESPONSE_CHANNEL_0x40:
                    switch (response.getMessageID())
                    {
                        case ANT_ReferenceLibrary.ANTMessageID.CLOSE_CHANNEL_0x4C:
                            if (response.getChannelEventCode() == ANT_ReferenceLibrary.ANTEventID.CHANNEL_IN_WRONG_STATE_0x15)
                            {
                                this.logger.Write("Channel is already closed");
                                // A close request answered with CHANNEL_IN_WRONG_STATE means the
                                // channel was already closed. Local state is cleaned up and the
                                // disconnect is reported once, only if the instance was marked
                                // connected.
                                this.CloseChannel();
                                if (this.IsConnected)
                                {
                                    this.IsConnected = false;
                                    EventRaiser.RaiseEvent(this, this.ConnectionStateChanged, new GenericEventArgs<bool>(this.IsConnected));
                                }

                                if (this.retryToConnect)
                                {
                                    // Reconnecting always uses the default normal channel type,
                                    // even if the first connection was receive-only.
                                    this.Connect();
                                }
                            }
                            
                            break;
                        case ANT_ReferenceLibrary.ANTMessageID.UNASSIGN_CHANNEL_0x41:
                        case ANT_ReferenceLibrary.ANTMessageID.ASSIGN_CHANNEL_0x42:
                        case ANT_ReferenceLibrary.ANTMessageID.CHANNEL_ID_0x51:
                        case ANT_ReferenceLibrary.ANTMessageID.CHANNEL_MESG_PERIOD_0x43:
                        case ANT_ReferenceLibrary.ANTMessageID.CHANNEL_RADIOFREQ_0x45:
                        case ANT_ReferenceLibrary.ANTMessageID.NETWORK_KEY_0x46:
                        case ANT_ReferenceLibrary.ANTMessageID.OPEN_CHANNEL_0x4B:
                            if (response.getChannelEventCode() != ANT_ReferenceLibrary.ANTEventID.RESPONSE_NO_ERROR_0x00)
                            {
                                this.logger.Write(string.Format("Error {0} configuring {1}", response.getChannelEventCode(), response.getMessageID()), Level.Warn);
                            }

                            break;
                        case ANT_ReferenceLibrary.ANTMessageID.ENABLE_EXT_RX_MSGS_0x66:
                            if (response.getChannelEventCode() == ANT_ReferenceLibrary.ANTEventID.INVALID_MESSAGE_0x28)
                            {
                                this.logger.Write("Extended messages not supported in this ANT product", Level.Error);
                            }
                            else if (response.getChannelEventCode() != ANT_ReferenceLibrary.ANTEventID.RESPONSE_NO_ERROR_0x00)
                            {
                                this.logger.Write(string.Format("Error {0} configuring {1}", response.getChannelEventCode(), response.getMessageID()), Level.Warn);
                            }
                            else
                            {
                                this.logger.Write("Extended messages enabled");
                            }

                            break;
                        case ANT_ReferenceLibrary.ANTMessageID.REQUEST_MESSAGE_0x4D:
                            if (response.getChannelEventCode() == ANT_ReferenceLibrary.ANTEventID.INVALID_MESSAGE_0x28)
                            {
                                this.logger.Write("Requested message not supported in this ANT product", Level.Error);
                            }

                            break;
                        default:
                            this.logger.Write("Unhandled response " + response.getChannelEventCode() + " to message " + response.getMessageID(), Level.Error);
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Called when the channel has data.
        /// </summary>
        /// <param name="response">The response.</param>
        private void OnChannelDataReceived(ANT_Response response)
        {
            // Only responses for the channel opened by Connect are handled. channelNumber is set
            // before the handler is attached, so the first response already matches.
            if (response.antChannel != this.channelNumber)
            {
                this.logger.Write("Response from another channel received.", Level.Warn, "Channel Number", response.antChannel);
                return;
            }

            try
            {
                // Any data page and most channel events count as connected. Only search timeout,
                // channel closed and go-to-search mark the link as down.
                var result = true;
                switch ((ANT_ReferenceLibrary.ANTMessageID)response.responseID)
                {
                    case ANT_ReferenceLibrary.ANTMessageID.RESPONSE_CHANNEL_0x40:
                        switch ((ANT_ReferenceLibrary.ANTEventID)response.getChannelEventCode())
                        {
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_TX_0x03:
                                this.logger.Write("TX event", Level.Debug);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_RX_SEARCH_TIMEOUT_0x01:
                                this.logger.Write("Search Timeout", Level.Warn);
                                result = false;
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_RX_FAIL_0x02:
                                this.logger.Write("Rx Fail", Level.Warn);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_TRANSFER_RX_FAILED_0x04:
                                this.logger.Write("Burst receive has failed", Level.Warn);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_TRANSFER_TX_COMPLETED_0x05:
                                this.logger.Write("Transfer Completed", Level.Info);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_TRANSFER_TX_FAILED_0x06:
                                this.logger.Write("Transfer Failed", Level.Error);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_CHANNEL_CLOSED_0x07:
                                // CloseChannel clears the channel field first. Without that,
                                // Connect below would see a channel and ignore the request.
                                this.CloseChannel();
                                result = false;

                                if (this.retryToConnect)
                                {
                                    this.Connect();
                                }

                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_RX_FAIL_GO_TO_SEARCH_0x08:
                                this.logger.Write("Go to Search", Level.Info);
                                result = false;
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_CHANNEL_COLLISION_0x09:
                                this.logger.Write("Channel Collision", Level.Warn);
                                break;
                            case ANT_ReferenceLibrary.ANTEventID.EVENT_TRANSFER_TX_START_0x0A:
                                this.logger.Write("Burst Started", Level.Info);
                                break;
                            default:
                                this.logger.Write("Unknown channel event", Level.Error, "Event code", response.getChannelEventCode());
                                break;
                        }

                        break;
                    case ANT_ReferenceLibrary.ANTMessageID.BROADCAST_DATA_0x4E:
                    case ANT_ReferenceLibrary.ANTMessageID.ACKNOWLEDGE_DATA_0x4F:
                    case ANT_ReferenceLibrary.ANTMessageID.BURST_DATA_0x50:
                    case ANT_ReferenceLibrary.ANTMessageID.EXTENDED_BROADCAST_DATA_0x5D:
                    case ANT_ReferenceLibrary.ANTMessageID.EXTENDED_ACKNOWLEDGE_DATA_0x5E:
                    case ANT_ReferenceLibrary.ANTMessageID.EXTENDED_BURST_DATA_0x5F:
                        this.ParseMessage(response.getDataPayload());
                        break;
                    default:
                        this.logger.Write("Unknown Message", Level.Error, "Message ID", response.responseID);
                        break;
                }

                // ConnectionStateChanged is raised only when the state actually flips, not on
                // every message.
                if (this.IsConnected != result)
                {
                    this.IsConnected = result;
                    EventRaiser.RaiseEvent(this, this.ConnectionStateChanged, new GenericEventArgs<bool>(this.IsConnected));
                }
            }
            catch (Exception e)
            {
                this.logger.Write("Exception occurred when processing a channel response.", e);
            }
        }
        
        /// <summary>
        /// Parses the message.
        /// </summary>
        /// <param name="data">The message data.</param>
        private void ParseMessage(byte[] data)
        {
            // Byte 0 selects the page. Fixed indices up to data[7] rely on the 8-byte ANT payload.
            // A shorter array throws, and the caller logs the exception.
            switch (data[0])
            {
                case 1:
                    this.logger.Write("Received Force and power", Level.Debug);
                    // Force and CalculatedForce use the same 0.1 N big-endian encoding as
                    // SetForceInternal, so 0x01, 0x5E reads as 35.0 N.
                    this.Force = ((data[1] << 8) + data[2]) / 10d;
                    // Two bytes sum to at most 65535, so Convert.ToUInt16 cannot overflow on these
                    // 16-bit fields.
                    this.Power = Convert.ToUInt16((data[3] << 8) + data[4]);
                    this.CalculatedForce = ((data[5] << 8) + data[6]) / 10d;
                    // Slope depends on both Force and Speed, which arrive on different pages. It
                    // is therefore recomputed on page 1 and on page 2, each time with the latest
                    // value of the other.
                    this.Slope = this.CalculateSlope(this.Force, this.Speed);
                    break;
                case 2:
                    this.logger.Write("Received Speed and cadence", Level.Debug);
                    // Speed is in 0.1 km/h, so 0x01, 0x68 reads as 36.0 km/h.
                    this.Speed = Convert.ToUInt16((data[1] << 8) + data[2]) / 10d;
                    this.Cadence = data[3];
                    this.Balance = data[4];
                    this.Slope = this.CalculateSlope(this.Force, this.Speed);
                    break;
                case 4:
                    this.logger.Write("Received Voltage and Current", Level.Debug);
                    this.MotorVoltage = Convert.ToUInt16((data[1] << 8) + data[2]);
                    this.MotorAmperage = Convert.ToUInt16((data[3] << 8) + data[4]);
                    this.CurrentAmperage = Convert.ToUInt16((data[5] << 8) + data[6]);
                    break;
                case 8:
                    this.logger.Write("Received Distance", Level.Debug);
                    this.Distance = Convert.ToUInt32((data[1] << 24) + (data[2] << 16) + (data[3] << 8) + data[4]);
                    break;
                case 16:
                    this.logger.Write("Received Error and Temperature", Level.Debug);
                    this.ErrorCode = Convert.ToUInt16((data[1] << 8) + data[2]);
                    // Byte 3 of this page is not read.
                    this.Temperature = data[4];
                    break;
                case 32:
                    this.logger.Write("Received FAN state", Level.Debug);
                    this.FanStatus = data[1];
                    break;
                case 34:
                    this.logger.Write("Received Brake State and Fan state", Level.Debug);
                    this.BrakeStatus = data[1];
                    this.FanStatus = data[2];
                    break;
                case 35:
                    this.logger.Write("Received Calibration value", Level.Debug);
                    this.CalibrationValue = Convert.ToUInt16((data[1] << 8) + data[2]);
                    break;
                case 173:
                    if (data[1] == 1)
                    {
                        this.logger.Write("Received Serial Number", Level.Debug);
                        var serial = (uint)data[4] << 24 | (uint)data[5] << 16 | (uint)data[6] << 8 | (uint)data[7];
                        // The serial number is formatted as 81-08- followed by the 32-bit value
                        // zero-padded to at least five digits, so 42 gives "81-08-00042".
                        this.SerialNumber = string.Format("{0}-08-{1:d05}", TacxConstants.DeviceType, serial);
                    }
                    else if (data[1] == 2)
                    {
                        this.logger.Write("Received Software version", Level.Debug);
                        // Bytes 4 and 5 form the build number, so 1, 2, 0x01, 0x00 gives
                        // "V1.2.256".
                        this.SoftwareVersion = string.Format("V{0}.{1}.{2}", data[2], data[3], data[4] << 8 | data[5]);
                    }

                    break;
                default:
                    this.logger.Write("Unknown data: " + data[0], Level.Error);
                    break;
            }

            // ValueChanged is raised after every page, including unknown pages and page 173 with
            // an unhandled sub-command.
            EventRaiser.RaiseEvent(this, this.ValueChanged);
        }

        #endregion
    }
}
