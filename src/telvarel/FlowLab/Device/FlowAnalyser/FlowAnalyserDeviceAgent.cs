using System;
using System.Collections.Generic;
using System.Drawing;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Device.PF300Pro.RemoteObjects;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Device.FlowAnalyser.Commands;
using telvarel.FlowLab.Properties;

namespace telvarel.FlowLab.Device.FlowAnalyser 
{
    /// <summary>
    /// This class represents a device agent for the FlowAnalyser device to be interchanged with another flow sensor device agent
    /// </summary>
    class FlowAnalyserDeviceAgent : DeviceAgentIfc, RealTimeValueProducerIfc
    {
        #region Variables
        /// <summary>
        /// The singleton instance of the flow analyser processing class
        /// </summary>
        private readonly FlowAnalyser m_flowAnalyser;
        /// <summary>
        /// Singleton instance of the connection controller
        /// </summary>
        private readonly ConnectionController m_connectionController;
        /// <summary>
        /// Sends the device settings to the device while it is connected
        /// </summary>
        private readonly FlowAnalyserSettingsHandler m_settingsHandler;
        #endregion

        #region Properties
        /// <summary>
        /// Event which is fired when the current software version is smaller than the software version recommended for usage with this release of FlowLab.
        /// </summary> 
        public event SoftwareVersionEventHandler SoftwareIncompatible
        {
            // The handler is stored on the shared listener instance, not on this agent, so it
            // stays attached until it is removed explicitly.
            add { telvarel.FlowLab.Device.FlowAnalyser.Commands.SoftwareVersionResponseListener.getInstance().SoftwareIncompatible += value; }
            remove { telvarel.FlowLab.Device.FlowAnalyser.Commands.SoftwareVersionResponseListener.getInstance().SoftwareIncompatible -= value; }
        }
        /// <summary>
        /// Event which is fired when ventilator responds that Flow Lab Offline license is not active in the ventilator.
        /// </summary>
        public event EventHandler FlowLabLicenseNotActive
        {
            // The handler is stored on the shared listener instance, so it stays attached until it
            // is removed explicitly.
            add { telvarel.FlowLab.Device.FlowAnalyser.Commands.InitConnectionResponseListener.GetInstance().FlowLabLicenseNotActive += value; }
            remove { telvarel.FlowLab.Device.FlowAnalyser.Commands.InitConnectionResponseListener.GetInstance().FlowLabLicenseNotActive -= value; }
        }

        /// <summary>
        /// Returns the device type for this device agent
        /// </summary>
        public DeviceType DeviceType
        {
            get { return DeviceType.FlowAnalyser; }
        }
        /// <summary>
        /// Returns an image of this device
        /// </summary>
        public Image DeviceImage
        {
            get { return Resources.DevicePicture_FlowAnalyser; }
        }
        /// <summary>
        /// Returns whether or not the device is currently connected to the FlowLab software
        /// </summary>
        public bool IsConnected
        {
            get 
            {
                // Both conditions must hold: the transport link must be open and the init
                // handshake must have reported a connection; an open link with no handshake counts
                // as disconnected.
                return ConnectionController.GetInstance().IsConnected() &&
                    telvarel.FlowLab.Device.FlowAnalyser.Commands.InitConnectionResponseListener.GetInstance().IsConnected; 
            }
        }
        /// <summary>
        /// Returns the currently installed firmware version if there is an active connection, otherwise null
        /// </summary>
        public string FirmwareVersion
        {
            // This property reads through to the listener's state, so its value depends on which
            // responses have arrived so far.
            get { return telvarel.FlowLab.Device.FlowAnalyser.Commands.SoftwareVersionResponseListener.getInstance().GetVersionTextFirmware(); }
        }
        /// <summary>
        /// Returns the serial number of the measurement device, as read from the firmware
        /// </summary>
        public string SerialNumber
        {
            // This is read from the listener singleton and reflects the last received response.
            get { return telvarel.FlowLab.Device.FlowAnalyser.Commands.SerialNumberResponseListener.GetInstance().SerialNumber; }
        }
        /// <summary>
        /// Returns the date of the last sensor calibration
        /// </summary>
        public DateTime LastCalibrationDate
        {
            // This is read from the listener singleton and reflects the last received response.
            get { return telvarel.FlowLab.Device.FlowAnalyser.Commands.LastCalibDateResponseListener.GetInstance().LastCalibDate; }
        }
        /// <summary>
        /// Returns the sampling rate of the measurement device in seconds
        /// </summary>
        public double SamplingRateSeconds
        {
            // The timing properties go to the shared FlowAnalyser instance, so every agent reports
            // the same values.
            get { return FlowAnalyser.GetInstance().SamplingRateSeconds; }
        }
        /// <summary>
        /// Returns the expected delay between onset of physical signal and incoming on the PC in ms
        /// </summary>
        public int DeliveryDelayMs
        {
            get { return FlowAnalyser.GetInstance().DeliveryDelayMs; }
        }
        /// <summary>
        /// Returns the number of decimals of validity for timing data over the remote interface
        /// </summary>
        public int NumberOfRoundingDecimalsForTime
        {
            get { return FlowAnalyser.GetInstance().NumberOfRoundingDecimalsForTime; }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Standard constructor
        /// </summary>
        public FlowAnalyserDeviceAgent()
        {
            // Both fields hold the process-wide singletons, so several agents share one connection
            // and one processing pipeline.
            m_flowAnalyser = FlowAnalyser.GetInstance();
            m_connectionController = ConnectionController.GetInstance();
            m_settingsHandler = new FlowAnalyserSettingsHandler(this);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Starts the device agent
        /// </summary>
        public void StartAgent()
        {
            m_flowAnalyser.Start();
            m_settingsHandler.Start();
        }
        /// <summary>
        /// Stops the device agent
        /// </summary>
        public void StopAgent()
        {
            m_settingsHandler.Stop();
            m_flowAnalyser.Stop();
        }
        /// <summary>
        /// Enumerates all available devices and returns them in a list of device details.
        /// </summary>
        /// <returns>A list of available devices found on the system.</returns>
        public List<DeviceDetails> EnumerateAvailableDevices()
        {
            return m_connectionController.EnumDevices();
        }
        /// <summary>
        /// Connects to the given device after successful connectivity has succeeded
        /// </summary>
        /// <param name="device">The device to establish a connection to</param>
        /// <returns>True if a connection to the device could be established, otherwise false</returns>
        public bool Connect(DeviceDetails device)
        {
            return m_connectionController.Connect(device);
        }
        /// <summary>
        /// Disconnects from any device we might currently be connected to.
        /// </summary>
        public void Disconnect()
        {
            m_connectionController.Disconnect();
        }
        /// <summary>
        /// Adds a real-time value listener for the chosen type of measurement value and receiver type
        /// </summary>
        /// <param name="receiverType">Additional options for receiving measurement values</param>
        /// <param name="listener">The listener which should be receiving this type of value</param>
        /// <param name="measureValueType">The type of values which should be received by the listener</param>
        public void AddRtvListener(RealTimeValueReceiveType receiverType, RealTimeValueListenerIfc listener, MeasurementValueId measureValueType)
        {
            // This is registered on the shared FlowAnalyser, so the listener outlives this agent
            // unless it is removed.
            FlowAnalyser.GetInstance().AddRtvListener(receiverType, listener, measureValueType);
        }
        /// <summary>
        /// Removes a real-time value listener for a certain type of measurement value. 
        /// </summary>
        /// <param name="listener">The listener to remove</param>
        /// <param name="measureValue">The type of values to remove the listener from</param>
        public void RemoveRtvListener(RealTimeValueListenerIfc listener, MeasurementValueId measureValue)
        {
            FlowAnalyser.GetInstance().RemoveRtvListener(listener, measureValue);
        }

        /// <summary>
        /// Resets the last known finished trigger
        /// </summary>
        public void ResetTriggerFired()
        {
            FlowAnalyser.GetInstance().ResetTriggerFired();
        }
        #endregion
        
    }
}
