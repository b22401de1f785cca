/*
 * Drives a trainer through a native library called by P/Invoke, with each call taking a numeric
 * COM port. Connect finds and caches the first port whose firmware query returns a positive
 * version, then starts the trainer. A zero return from the native start, stop and slope calls is
 * treated as success. IsConnected gates SetSlope and is cleared when a slope call fails, so
 * Connect must run again before later slopes are sent.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using Lorrezo.Log;
using log4net.Core;

namespace MelroVel.Services.Computrainer
{
   public class ComputrainerControl
   {
      /// <summary>
      /// Zero means no port has been found yet. Once FindPort returns a number, it is kept and
      /// reused by later Connect and Disconnect calls.
      /// </summary>
      private int port;

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int Enablelogs1(bool i, bool j, bool k, bool l, bool m, bool n);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int GetFirmWareVersion1(int comPort);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern bool GetIsCalibrated1(int comPort, int j);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int GetCalibration1(int comPort);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int resetTrainer1(int comPort, int j, int k);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int startTrainer1(int comPort);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int ResetAverages1(int comPort, int j);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int SetSlope1(int Comport, int FirmwareVersion, int RRC, float bike_kgs, float rider_kgs, int DragFactor, float slope);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int setPause1(int comPort, bool a);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int stopTrainer1(int comPort);

      [DllImport("cannondale.dll", CallingConvention=CallingConvention.Cdecl)]
      public static extern int ResettoIdle1(int comPort);

      public ComputrainerControl()
      {
         IsConnected = false;
      }

      public bool IsConnected { get; set; }

      public void Connect()
      {
         if (port == 0)
         {
            port = FindPort();
         }

         if (port != 0 && startTrainer1(port) == 0)
         {
            IsConnected = true;
         }
         else
         {
            IsConnected = false;
         }
      }

      public void Disconnect()
      {
         // IsConnected is cleared only when the stop call returns zero; otherwise it keeps its
         // value.
         if (port != 0 && stopTrainer1(port) == 0)
         {
            IsConnected = false;
         }
      }

      public void SetSlope(float slope)
      {
         if (IsConnected)
         {
            // Firmware version and calibration are read from the device on every call and passed
            // as the second and third arguments of SetSlope1.
            int firmWareVersion = GetFirmWareVersion1(port);
            int calibration = GetCalibration1(port);

            // The three fixed values are passed as the bike_kgs, rider_kgs and DragFactor
            // arguments.
            int result = SetSlope1(port, firmWareVersion, calibration, 20.1f, 70.2f, 100, slope);
            if (result != 0)
            {
               IsConnected = false;
            }
         }
      }

      private int FindPort()
      {
        try
        {
            foreach (string portName in SerialPort.GetPortNames())
            {
                int comPort;
                // Removing the COM prefix turns COM3 into 3; names that do not then parse as a
                // number are skipped.
                if (Int32.TryParse(portName.Replace("COM", string.Empty), out comPort))
                {
                    int version = GetFirmWareVersion1(comPort);

                    if (version > 0)
                    {
                        return comPort;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception during the scan, such as the native library failing to load, is logged
            // and reported as port 0, meaning no port was found.
            LorrezoLog.Write("cannondale.dll error, verify if MSVCR100D.dll and MSVCP100D.dll are present", ex, Level.Error);
            return 0;
        }

      return 0;
      }
   }
}
