/*
 * Fixed values for setting up an ANT radio channel, covering network, device type, frequency,
 * period and channel types, alongside physical coefficients such as gravity, air density, drag,
 * frontal area and rolling resistance, plus default rider weights.
 */
using ANT_Managed_Library;

namespace MelroVel.Services.Tacx
{
    public static class TacxConstants
    {
        public const string LoggerName = "Tacx.Bushido";
        public const byte NetworkNumber = 0;
        public const byte DeviceType = 0x51;
        public const byte TransmissionType = 0;
        public const byte RadioFrequency = 0x3C;
        public const ushort ChannelPeriod = 4096;
        public const double Gravity = 9.81;
        public const double AirDensity = 1.29;
        public const double CoefficientOfDrag = 0.5;
        public const double FrontalArea = 0.6;
        public const double WindSpeed = 0.0;
        public const double CoefficientOfRolling = 0.0045;
        public const int MaleWeight = 80;
        public const int FemaleWeight = 60;
        public const int LowestForce = 8;
        public const ushort DeviceNumber = 0;

        /// <summary>
        /// Sized to the eight bytes an ANT network key takes.
        /// </summary>
        public static readonly byte[] NetworkKey = new byte[8];
        public static readonly ANT_ReferenceLibrary.ChannelType NormalChannelType = ANT_ReferenceLibrary.ChannelType.BASE_Slave_Receive_0x00;
        /// <summary>
        /// Advanced channel type used in place of the normal receive-only slave type for read-only
        /// channels.
        /// </summary>
        public static readonly ANT_ReferenceLibrary.ChannelType ReadOnlyChannelType = ANT_ReferenceLibrary.ChannelType.ADV_TxRx_Only_or_RxAlwaysWildCard_0x40;
    }
}
