/*
 * Declares the contract for a trainer device: read-only properties expose its latest readings,
 * ValueChanged signals new values, and ConnectionStateChanged carries a bool. Initialize, Connect,
 * Disconnect and Uninitialize drive the device's lifecycle, and the interface is IDisposable.
 */
using System;
using Lorrezo;

namespace MelroVel.Services.Interfaces
{
   /// <summary>
   /// The Tacx Bushido trainer reached through an ANT+ USB stick.
   /// </summary>
   public interface IBushido : IDisposable
   {
      event EventHandler ValueChanged;

      /// <summary>
      /// The event argument wraps a single bool through GenericEventArgs.
      /// </summary>
      event EventHandler<GenericEventArgs<bool>> ConnectionStateChanged;

      BushidoState State { get; }

      bool IsConnected { get; }

      double Force { get; }

      ushort Power { get; }

      double CalculatedForce { get; }

      double Speed { get; }

      byte Cadence { get; }

      byte Balance { get; }

      ushort MotorVoltage { get; }

      ushort MotorAmperage { get; }

      ushort CurrentAmperage { get; }

      byte Temperature { get; }

      uint Distance { get; }

      byte FanStatus { get; }

      byte BrakeStatus { get; }

      ushort CalibrationValue { get; }

      string SerialNumber { get; }

      string SoftwareVersion { get; }

      double Slope { get; }

      ushort ErrorCode { get; }

      /// <summary>
      /// IsMale is the only member with a setter; every other property is read-only to callers.
      /// </summary>
      bool IsMale { get; set; }

      void Initialize();

      void Uninitialize();

      /// <summary>
      /// Callers that leave out receiveOnly pass false.
      /// </summary>
      void Connect(bool receiveOnly = false);

      void Disconnect();

      void SetForce(double force);

      void SetSlope(double slope);

      void RequestSoftwareVersion();

      void RequestSerialNumber();
   }
}
