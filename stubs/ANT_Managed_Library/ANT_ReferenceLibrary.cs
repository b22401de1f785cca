// Stand-in for the ANT+ USB stick library (ANT_Managed_Library): the enums the Tacx code names,
// with the values of the ANT message protocol.
namespace ANT_Managed_Library
{
    /// <summary>
    /// Each enum holds only some of the library's members; other protocol values still cast to
    /// these types but have no name here.
    /// </summary>
    public static class ANT_ReferenceLibrary
    {
        public enum ChannelType : byte
        {
            BASE_Slave_Receive_0x00 = 0x00,
            ADV_TxRx_Only_or_RxAlwaysWildCard_0x40 = 0x40,
        }

        public enum ANTMessageID : byte
        {
            VERSION_0x3E = 0x3E,
            RESPONSE_CHANNEL_0x40 = 0x40,
            UNASSIGN_CHANNEL_0x41 = 0x41,
            ASSIGN_CHANNEL_0x42 = 0x42,
            CHANNEL_MESG_PERIOD_0x43 = 0x43,
            CHANNEL_RADIOFREQ_0x45 = 0x45,
            NETWORK_KEY_0x46 = 0x46,
            OPEN_CHANNEL_0x4B = 0x4B,
            CLOSE_CHANNEL_0x4C = 0x4C,
            REQUEST_MESSAGE_0x4D = 0x4D,
            BROADCAST_DATA_0x4E = 0x4E,
            ACKNOWLEDGE_DATA_0x4F = 0x4F,
            BURST_DATA_0x50 = 0x50,
            CHANNEL_ID_0x51 = 0x51,
            EXTENDED_BROADCAST_DATA_0x5D = 0x5D,
            EXTENDED_ACKNOWLEDGE_DATA_0x5E = 0x5E,
            EXTENDED_BURST_DATA_0x5F = 0x5F,
            ENABLE_EXT_RX_MSGS_0x66 = 0x66,
            RESET_0x6F = 0x6F,
        }

        public enum ANTEventID : byte
        {
            RESPONSE_NO_ERROR_0x00 = 0x00,
            EVENT_RX_SEARCH_TIMEOUT_0x01 = 0x01,
            EVENT_RX_FAIL_0x02 = 0x02,
            EVENT_TX_0x03 = 0x03,
            EVENT_TRANSFER_RX_FAILED_0x04 = 0x04,
            EVENT_TRANSFER_TX_COMPLETED_0x05 = 0x05,
            EVENT_TRANSFER_TX_FAILED_0x06 = 0x06,
            EVENT_CHANNEL_CLOSED_0x07 = 0x07,
            EVENT_RX_FAIL_GO_TO_SEARCH_0x08 = 0x08,
            EVENT_CHANNEL_COLLISION_0x09 = 0x09,
            EVENT_TRANSFER_TX_START_0x0A = 0x0A,
            CHANNEL_IN_WRONG_STATE_0x15 = 0x15,
            INVALID_MESSAGE_0x28 = 0x28,
        }
    }
}
