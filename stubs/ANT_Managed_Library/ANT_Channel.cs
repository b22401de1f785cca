// Stand-in for the ANT+ USB stick library (ANT_Managed_Library): a channel of the simulated stick.
// It records how it is set up and the data sent to the trainer (Sent); tests hand it the trainer's
// answers through Receive, and may set Refuses to make its set-up fail.
using System.Collections.Generic;

namespace ANT_Managed_Library
{
    public class ANT_Channel
    {
        private readonly byte number;

        public readonly List<byte[]> Sent = new List<byte[]>();
        public bool Refuses;
        public bool IsOpen;
        public ANT_ReferenceLibrary.ChannelType? Type;
        public byte DeviceType;
        public byte Frequency;
        public ushort Period;

        public event dChannelResponseHandler channelResponse;

        public ANT_Channel(byte number)
        {
            this.number = number;
        }

        public byte getChannelNum()
        {
            return number;
        }

        /// <summary>
        /// This stub only records the type. It ignores the network number and wait time and sends
        /// nothing to a stick, while the library sends the assignment and waits for the answer.
        /// </summary>
        public bool assignChannel(ANT_ReferenceLibrary.ChannelType channelTypeByte, byte networkNumber, uint responseWaitTime)
        {
            Type = channelTypeByte;
            return !Refuses;
        }

        public bool setChannelID(ushort deviceNumber, bool pairingEnabled, byte deviceTypeID, byte transmissionTypeID, uint responseWaitTime)
        {
            DeviceType = deviceTypeID;
            return !Refuses;
        }

        public bool setChannelFreq(byte RFFreqOffset, uint responseWaitTime)
        {
            Frequency = RFFreqOffset;
            return !Refuses;
        }

        public bool setChannelPeriod(ushort messagePeriod, uint responseWaitTime)
        {
            Period = messagePeriod;
            return !Refuses;
        }

        public bool openChannel(uint responseWaitTime)
        {
            IsOpen = !Refuses;
            return IsOpen;
        }

        /// <summary>
        /// This stub always returns true, even when Refuses is set.
        /// </summary>
        public bool closeChannel(uint responseWaitTime)
        {
            IsOpen = false;
            return true;
        }

        public void unassignChannel()
        {
            IsOpen = false;
            Type = null;
        }

        public void sendAcknowledgedData(byte[] data)
        {
            Sent.Add(data);
        }

        public void Receive(ANT_ReferenceLibrary.ANTMessageID responseID, params byte[] contents)
        {
            var message = new byte[contents.Length + 1];
            message[0] = number;
            contents.CopyTo(message, 1);
            var handler = channelResponse;
            if (handler != null)
                handler(new ANT_Response((byte)responseID, message));
        }
    }
}
