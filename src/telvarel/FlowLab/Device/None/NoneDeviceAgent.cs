/*
 * Stands in as the active agent when no device is selected: it reports not connected, empty
 * identity values and a 0.005 second sampling rate, finds no devices, refuses to connect and
 * ignores listener calls. Its only effect is in StartAgent, which switches on nearly every
 * software feature flag and then asks the measurement value collection to update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.None
{
   internal class NoneDeviceAgent : DeviceAgentIfc, RealTimeValueProducerIfc
   {
      #region DeviceAgentIfc Members

      public event SoftwareVersionEventHandler SoftwareIncompatible;
      public event EventHandler FlowLabLicenseNotActive;

      public DeviceType DeviceType { get { return DeviceType.None; } }

      public Image DeviceImage { get { return null; } }

      public bool IsConnected
      {
         get
         {
            return false;
         }
      }

      public string FirmwareVersion { get { return ""; } }

      public string SerialNumber { get { return ""; } }

      public DateTime LastCalibrationDate { get { return DateTime.MinValue; } }

      /// <summary>
      /// 1/200.0 is 0.005 s, i.e. 200 samples per second; DeviceProxy's constructor compares this
      /// with the other agents' rates.
      /// </summary>
      public double SamplingRateSeconds { get { return 1 / 200.0; } }

      public int DeliveryDelayMs { get { return 0; } }

      /// <summary>
      /// Three decimals resolve time to milliseconds, enough for the 5 ms sample step.
      /// </summary>
      public int NumberOfRoundingDecimalsForTime { get { return 3; } }

      public void StartAgent()
      {
         // Flags are written on the shared singleton, so they replace whatever the previously
         // active agent set; every flag here is true except FlowAnalyserHwOptionAvailable.
         SoftwareFeatureAvailability sfa = SoftwareFeatureAvailability.GetInstance();
         sfa.CalibrationDateAvailable = true;
         sfa.SerialNumberAvailable = true;
         sfa.AlphaNumericSerialNumber = true;
         sfa.TriggerDelayAvailable = true;
         sfa.Ti2TcycleValueAvailable = true;
         sfa.PeakFlowAvailable = true;
         sfa.ComplianceAvailable = true;
         sfa.PlateauPressureAvailable = true;
         sfa.GasTypeN2OOxygenAvailable = true;
         sfa.GasTypeN2OOxygenManualAvailable = true;
         sfa.GasTypeHelioxAvailable = true;
         sfa.GasTypeHeOxygenAvailable = true;
         sfa.GasTypeN2Available = true;
         sfa.GasTypeCO2Available = true;
         sfa.GasTypeCustomAvailable = true;

         sfa.StandardisationStphAvailable = true;
         sfa.StandardisationAP21Available = true;
         sfa.StandardisationAtpdAvailable = true;
         sfa.StandardisationAtpsAvailable = true;
         sfa.StandardisationBtpsaAvailable = true;
         sfa.StandardisationBtpdaAvailable = true;
         sfa.StandardisationNtpdAvailable = true;
         sfa.StandardisationNtpsAvailable = true;
         sfa.StandardisationSTP20Available = true;
         sfa.StandardisationSTPD0Available = true;
         sfa.Standardisation231013Available = true;
         sfa.StandardisationAP25Available = true;
         sfa.StandardisationSTPD21Available = true;

         sfa.PressureLowAvailable = true;
         sfa.PressureVacuumAvailable = true;

         sfa.FlowLowAvailable = true;

         sfa.IrmaSensorAvailable = true;

         sfa.FlowAnalyserHwOptionAvailable = false;

         sfa.VolumeLfNewScaling = true;
         sfa.BreathRateNewScaling = true;

         sfa.VolumeValues32Bit = true;

         sfa.PressureDiffHighLowAvailable = true;
         sfa.PressureDiffAvailable = true;

         sfa.TriggerSourceFlowLowAvailable = true;

         // Called after all flags are set so the update sees their final values.
         MeasurementValueCollection.GetInstance().NotifyMeasurementValueCollectionUpdateRequired();
      }

      public void StopAgent()
      {
      }

      public List<DeviceDetails> EnumerateAvailableDevices()
      {
         // A fresh empty list on each call, so a caller may add to it without affecting later
         // calls.
         List<DeviceDetails> result = new List<DeviceDetails>();
         return result;
      }

      public bool Connect(DeviceDetails device)
      {
         // There is no device to connect, so this is always false.
         return false;
      }

      public void Disconnect()
      {
      }

      /// <summary>
      /// Listener calls are accepted and dropped; DeviceProxy keeps its own record and hands
      /// listeners to the next agent.
      /// </summary>
      public void AddRtvListener(RealTimeValueReceiveType receiverType, RealTimeValueListenerIfc listener, MeasurementValueId measureValueType)
      {
      }

      public void RemoveRtvListener(RealTimeValueListenerIfc listener, MeasurementValueId measureValue)
      {
      }

      public void ResetTriggerFired()
      {
      }

      #endregion
   }
}
