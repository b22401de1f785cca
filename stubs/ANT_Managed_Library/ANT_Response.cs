// Stand-in for the ANT+ USB stick library (ANT_Managed_Library): a message from the stick, laid out
// as the library does (messageContents starts with the channel number).
namespace ANT_Managed_Library
{
    public delegate void dDeviceResponseHandler(ANT_Response response);

    public delegate void dChannelResponseHandler(ANT_Response response);

    public class ANT_Response
    {
        public byte antChannel;
        public byte responseID;
        public byte[] messageContents;

        public ANT_Response(byte responseID, params byte[] messageContents)
        {
            this.responseID = responseID;
            this.messageContents = messageContents;
            this.antChannel = messageContents.Length > 0 ? messageContents[0] : (byte)0;
        }

        /// <summary>For a channel response: the message the event answers (byte 1).</summary>
        public ANT_ReferenceLibrary.ANTMessageID getMessageID()
        {
            return (ANT_ReferenceLibrary.ANTMessageID)messageContents[1];
        }

        /// <summary>For a channel response: the event or result code (byte 2).</summary>
        public ANT_ReferenceLibrary.ANTEventID getChannelEventCode()
        {
            return (ANT_ReferenceLibrary.ANTEventID)messageContents[2];
        }

        /// <summary>For a data message: the 8 bytes after the channel number.</summary>
        public byte[] getDataPayload()
        {
            var payload = new byte[8];
            System.Array.Copy(messageContents, 1, payload, 0, System.Math.Min(8, messageContents.Length - 1));
            return payload;
        }
    }
}
