// Stand-in for the ANT+ USB stick library (ANT_Managed_Library): a simulated USB stick. Tests set
// what the machine offers (Detected, InUse) before it is opened, and hand it the stick's answers
// through Respond; Opened is the last stick opened.
using System;
using System.Collections.Generic;

namespace ANT_Managed_Library
{
    public class ANT_Device : IDisposable
    {
        public static bool Detected = true;
        public static bool InUse;
        public static ANT_Device Opened;

        public readonly List<ANT_Channel> Channels = new List<ANT_Channel>();
        public int Resets;
        public byte[] NetworkKey;
        public bool Disposed;

        public event dDeviceResponseHandler deviceResponse;

        public ANT_Device()
        {
            if (!Detected)
                throw new ANT_Exception("No ANT devices detected");
            if (InUse)
                throw new ANT_Exception("Failed to connect to any ANT devices");
            for (byte i = 0; i < 8; i++)
                Channels.Add(new ANT_Channel(i));
            Opened = this;
        }

        public int getNumChannels()
        {
            return Channels.Count;
        }

        public ANT_Channel getChannel(int num)
        {
            return Channels[num];
        }

        public void ResetSystem()
        {
            Resets++;
        }

        public bool setNetworkKey(byte netNumber, byte[] networkKey, uint responseWaitTime)
        {
            NetworkKey = networkKey;
            return true;
        }

        public void Respond(ANT_Response response)
        {
            var handler = deviceResponse;
            if (handler != null)
                handler(response);
        }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    public class ANT_Exception : Exception
    {
        public ANT_Exception(string message) : base("ANTLibrary Exception: " + message)
        {
        }
    }
}
