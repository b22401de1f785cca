/*
 * Drives Bushido through the ANT_Device and ANT_Channel types used here, which record what is sent
 * and accept replies injected by the test. Connected initializes and connects, then hands back
 * channel 0, and Page feeds that channel broadcast messages as if the trainer had sent them. Each
 * test then checks what Bushido wrote to channel.Sent, the properties it derived from incoming
 * pages, or the events it raised. ANT_Device's InUse and Detected flags are static, so a test that
 * changes them must restore them.
 */
using System;
using System.Collections.Generic;
using ANT_Managed_Library;
using MelroVel.Services.Interfaces;
using MelroVel.Services.Tacx;
using Xunit;

namespace MelroVel.Tests.Trainers
{
    /// <summary>
    /// Bushido over the ANT+ stick stand-in: the stick records what is sent and is handed the
    /// trainer's answers. Each Connect waits 500 ms after resetting the stick.
    /// </summary>
    public class BushidoTests
    {
        /// <summary>
        /// Initialize must come before Connect; channel 0 is read from ANT_Device.Opened only after
        /// Connect, which the next test shows leaves it open.
        /// </summary>
        private static Bushido Connected(out ANT_Channel channel)
        {
            var bushido = new Bushido();
            bushido.Initialize();
            bushido.Connect();
            channel = ANT_Device.Opened.getChannel(0);
            return bushido;
        }

        /// <summary>
        /// The tests always pass eight bytes, the first one varying with the page being fed.
        /// </summary>
        private static void Page(ANT_Channel channel, params byte[] data)
        {
            channel.Receive(ANT_ReferenceLibrary.ANTMessageID.BROADCAST_DATA_0x4E, data);
        }

        [Fact]
        public void InitializeFindsTheStickOrTellsWhetherItIsInUseOrMissing()
        {
            try
            {
                ANT_Device.InUse = true;
                var bushido = new Bushido();
                bushido.Initialize();
                Assert.Equal(BushidoState.InUsed, bushido.State);

                ANT_Device.InUse = false;
                ANT_Device.Detected = false;
                bushido.Initialize();
                Assert.Equal(BushidoState.NotFound, bushido.State);

                ANT_Device.Detected = true;
                bushido.Initialize();
                Assert.Equal(BushidoState.Initialized, bushido.State);
            }
            finally
            {
                // Restores the static flags even when an assertion fails, since Connected in the
                // other tests needs a detected stick that is not in use.
                ANT_Device.InUse = false;
                ANT_Device.Detected = true;
            }
        }

        [Fact]
        public void ConnectOpensATrainerChannelWhoseTrafficSetsTheConnectionState()
        {
            ANT_Channel channel;
            var bushido = Connected(out channel);
            var states = new List<bool>();
            bushido.ConnectionStateChanged += (sender, e) => states.Add(e.Argument);

            Assert.True(channel.IsOpen);
            Assert.Equal(ANT_ReferenceLibrary.ChannelType.BASE_Slave_Receive_0x00, channel.Type);
            Assert.Equal(new object[] { (byte)81, (byte)60, (ushort)4096 }, new object[] { channel.DeviceType, channel.Frequency, channel.Period });

            // A page raises a connected event, a search timeout a disconnected one, and the next
            // page a connected one again.
            Page(channel, 32, 99, 0, 0, 0, 0, 0, 0);
            channel.Receive(ANT_ReferenceLibrary.ANTMessageID.RESPONSE_CHANNEL_0x40, 1, (byte)ANT_ReferenceLibrary.ANTEventID.EVENT_RX_SEARCH_TIMEOUT_0x01);
            Page(channel, 32, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(new[] { true, false, true }, states);

            // The stick says the channel was closed already: disconnected, then connected again.
            ANT_Device.Opened.Respond(new ANT_Response(0x40, 0, (byte)ANT_ReferenceLibrary.ANTMessageID.CLOSE_CHANNEL_0x4C, (byte)ANT_ReferenceLibrary.ANTEventID.CHANNEL_IN_WRONG_STATE_0x15));
            // states still holds four entries when counted after Disconnect, so reopening the
            // channel raises no connected event by itself.
            Assert.False(states[3]);
            Assert.True(channel.IsOpen);

            bushido.Disconnect();
            Assert.False(channel.IsOpen);
            // After Disconnect an incoming page raises no connection event, which the count of
            // four below confirms.
            Page(channel, 32, 99, 0, 0, 0, 0, 0, 0);
            Assert.Equal(4, states.Count);
            Assert.Equal(0, bushido.FanStatus);
        }

        [Fact]
        public void SetForceAddsTenNewtonsAndSetSlopeSendsTheRiderModelsForce()
        {
            ANT_Channel channel;
            var bushido = Connected(out channel);
            // The same speed page that DataPagesBecomeTheTrainersValues reads as 36 km/h gives the
            // slope model its speed.
            Page(channel, 2, 0x01, 0x68, 90, 0, 0, 0, 0);

            // The force is sent in tenths of a newton, big-endian: 25 N plus ten gives 35 N, sent
            // as 350 = 0x01, 0x5E.
            bushido.SetForce(25);
            // A negative request goes out as 100, that is 10 N.
            bushido.SetForce(-5);
            // 36 km/h, 5 %, 80 kg: 19.35 N of air, 3.53 N rolling, 39.2 N of slope.
            bushido.SetSlope(5);
            // -10 %: the slope's -78.2 N outweighs air and rolling, and no force is sent.
            bushido.SetSlope(-10);
            // The trainer answering with the force set reads back as the slope set.
            Page(channel, 1, 0x02, 0x6C, 0, 0, 0, 0, 0);

            Assert.Equal(new byte[] { 1, 0x01, 0x5E, 0, 0, 0, 0, 0 }, channel.Sent[0]);
            Assert.Equal(new byte[] { 1, 0, 100, 0, 0, 0, 0, 0 }, channel.Sent[1]);
            // The 5 % slope's forces sum to about 62.08 N, sent as 620 = 0x02, 0x6C, without the
            // ten newtons that SetForce adds.
            Assert.Equal(new byte[] { 1, 0x02, 0x6C, 0, 0, 0, 0, 0 }, channel.Sent[2]);
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 }, channel.Sent[3]);
            // Read back, 62.0 N at the same speed and weight gives close to 5 %, so the comparison
            // keeps one decimal place.
            Assert.Equal(5.0, bushido.Slope, 1);
        }

        [Fact]
        public void SerialNumberAndSoftwareVersionAreRequestedAndRead()
        {
            ANT_Channel channel;
            var bushido = Connected(out channel);

            // RequestSerialNumber sends page 172 with 1 and RequestSoftwareVersion page 172 with
            // 2; the answers come back as page 173 carrying the same selector byte.
            bushido.RequestSerialNumber();
            bushido.RequestSoftwareVersion();
            Page(channel, 173, 1, 0, 0, 0, 0, 0, 42);
            Page(channel, 173, 2, 1, 2, 0x01, 0x00, 0, 0);

            Assert.Equal(new byte[] { 172, 1, 0, 0, 0, 0, 0, 0 }, channel.Sent[0]);
            Assert.Equal(new byte[] { 172, 2, 0, 0, 0, 0, 0, 0 }, channel.Sent[1]);
            Assert.Equal("81-08-00042", bushido.SerialNumber);
            // The last two bytes, 0x01 and 0x00, read big-endian as 256, the third part of the
            // version.
            Assert.Equal("V1.2.256", bushido.SoftwareVersion);
        }

        [Fact]
        public void DataPagesBecomeTheTrainersValues()
        {
            ANT_Channel channel;
            var bushido = Connected(out channel);
            var changes = 0;
            bushido.ValueChanged += (sender, e) => changes++;

            Page(channel, 2, 0x01, 0x68, 90, 3, 0, 0, 0);
            Page(channel, 1, 0x01, 0x5E, 0x01, 0x2C, 0x00, 0xC8, 0);
            Page(channel, 4, 0, 24, 0, 5, 0, 4, 0);
            Page(channel, 8, 0, 0, 0x01, 0x00, 0, 0, 0);
            Page(channel, 16, 0, 7, 0, 41, 0, 0, 0);
            Page(channel, 34, 1, 99, 0, 0, 0, 0, 0);
            Page(channel, 35, 0x03, 0xE8, 0, 0, 0, 0, 0);
            Page(channel, 99, 0, 0, 0, 0, 0, 0, 0);

            // Eight pages are fed, including page 99, and eight ValueChanged events are expected.
            Assert.Equal(8, changes);
            // Speed bytes 0x01, 0x68 are 360, read as 36.0 km/h; force bytes 0x01, 0x5E are 350,
            // read as 35.0 N; 0xC8 is 200, read as 20.0 N.
            Assert.Equal(36.0, bushido.Speed, 6);
            Assert.Equal(new[] { 90, 3 }, new[] { (int)bushido.Cadence, bushido.Balance });
            Assert.Equal(35.0, bushido.Force, 6);
            Assert.Equal(300, bushido.Power);
            Assert.Equal(20.0, bushido.CalculatedForce, 6);
            // 35 N at 36 km/h, 80 kg: 19.35 N of air and 3.5316 N rolling leave 12.1184 N of slope.
            Assert.Equal(100 * Math.Tan(Math.Asin(12.1184 / 784.8)), bushido.Slope, 9);
            Assert.Equal(new[] { 24, 5, 4 }, new[] { (int)bushido.MotorVoltage, bushido.MotorAmperage, bushido.CurrentAmperage });
            // Distance bytes 0x01, 0x00 read big-endian as 256; calibration bytes 0x03, 0xE8 read
            // as 1000.
            Assert.Equal(256u, bushido.Distance);
            Assert.Equal(new[] { 7, 41 }, new[] { (int)bushido.ErrorCode, bushido.Temperature });
            Assert.Equal(new[] { 1, 99 }, new[] { (int)bushido.BrakeStatus, bushido.FanStatus });
            Assert.Equal(1000, bushido.CalibrationValue);
        }
    }
}
