using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.Citrex.RemoteObjects;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Properties;
using Welvirel.Base.Remoting.Impl;
using Welvirel.Base.Remoting.Interfaces;

namespace telvarel.FlowLab.Device.Citrex
{
    /// <summary>
    /// Device agent for the Citrex on a serial port. The remoting stack runs over the agent's
    /// RemotingSerialPortLayer; a Windows Forms timer polls the device detection, takes the agent
    /// from WaitingForDeviceResponse through WaitingForDeviceSettings to Connected, and hands the
    /// values in the buffer to the listeners on the UI thread. A device that reports the FlowLab
    /// licence not active is never connected; the event is passed on.
    /// </summary>
    internal class CitrexDeviceAgent : RealTimeValueProducerAbs, DeviceAgentIfc, ConnectionStateProviderIfc
    {
        #region Constants

        private const int BAUD_RATE = 115200;
        /// <summary>
        /// Interval of the processing timer in ms.
        /// </summary>
        private const int INTERVAL_PROCESSING = 100;
        /// <summary>
        /// The device detection is sent this often (ms), while waiting and while connected.
        /// </summary>
        private const int INTERVAL_DEVICE_DETECTION = 500;
        /// <summary>
        /// Without a detection reply for this long (ms) the device counts as gone.
        /// </summary>
        private const int TIMEOUT_DEVICE_RESPONSE = 3000;
        /// <summary>
        /// Settings not complete after this long (ms) start the detection again.
        /// </summary>
        private const int TIMEOUT_DEVICE_SETTINGS = 3000;
        /// <summary>
        /// Time (ms) the ports have to answer the detection during a search.
        /// </summary>
        private const int TIMEOUT_SEARCH = 300;

        #endregion

        #region Variables

        private readonly SynchronizationContext m_syncContextUI;
        private readonly System.Windows.Forms.Timer m_processingTimer = new System.Windows.Forms.Timer();
        private readonly RemotingSerialPortLayer m_serialPortLayer = new RemotingSerialPortLayer();
        private readonly RemotingServiceIfc m_remoting;
        private readonly DeviceDetectionRemoteObject m_deviceDetection = new DeviceDetectionRemoteObject();
        private readonly DeviceConfigRemoteObject m_deviceConfig;
        private readonly TriggerConfigRemoteObject m_triggerConfig;
        private readonly CitrexSettingsHandler m_settingsHandler;

        private ConnectionState m_connectionState = ConnectionState.WaitingForDeviceResponse;
        private string m_portName = string.Empty;
        private DateTime m_lastDetectionSent = DateTime.MinValue;
        private DateTime m_settingsRequested = DateTime.MinValue;
        private bool m_licenseNotActive;

        /// <summary>
        /// Time of the next value delivered, in seconds; it runs on from one connection to the
        /// next.
        /// </summary>
        private double m_time;
        private int m_deliveryDelayMs;

        #endregion

        #region DeviceAgentIfc Members

        /// <summary>
        /// The Citrex reports no incompatibility; the event is never raised.
        /// </summary>
        public event SoftwareVersionEventHandler SoftwareIncompatible;
        public event EventHandler FlowLabLicenseNotActive;

        public DeviceType DeviceType { get { return DeviceType.Citrex; } }

        public Image DeviceImage
        {
            get
            {
                if (m_deviceDetection.DeviceType == RemoteObjects.EnumIdentifiers.DeviceType.TelvaRelH5)
                {
                    return Resources.DevicePicture_Citrex_H5;
                }
                return Resources.DevicePicture_Citrex;
            }
        }

        /// <summary>
        /// True only once the device has answered and its settings have been read.
        /// </summary>
        public bool IsConnected
        {
            get { return m_connectionState == ConnectionState.Connected; }
        }

        public string FirmwareVersion { get { return m_deviceDetection.FirmwareVersion; } }

        public string SerialNumber { get { return m_deviceDetection.SerialNumber; } }

        public DateTime LastCalibrationDate { get { return m_deviceDetection.LastCalibrationDate; } }

        /// <summary>
        /// 200 samples per second, the rate of the other agents.
        /// </summary>
        public override double SamplingRateSeconds { get { return 1 / 200.0; } }

        /// <summary>
        /// Age of the oldest value at its last delivery, in ms.
        /// </summary>
        public override int DeliveryDelayMs { get { return m_deliveryDelayMs; } }

        #endregion

        #region Construction

        /// <summary>
        /// Must be constructed on the UI thread, like the settings handler it creates.
        /// </summary>
        public CitrexDeviceAgent()
        {
            m_syncContextUI = SynchronizationContext.Current;
            m_remoting = CreateRemotingStack(m_serialPortLayer);

            m_deviceConfig = new DeviceConfigRemoteObject(m_remoting);
            m_triggerConfig = new TriggerConfigRemoteObject(m_remoting);

            // Every object is served on the receiving thread; the settings handler posts what
            // must run on the UI thread itself.
            m_remoting.Add(m_deviceDetection, ThreadOption.Receiver);
            m_remoting.Add(m_deviceConfig, ThreadOption.Receiver);
            m_remoting.Add(m_triggerConfig, ThreadOption.Receiver);
            m_remoting.Add(new ValuesFastDataRemoteObject(), ThreadOption.Receiver);
            m_remoting.Add(new ValuesAllDataRemoteObject(), ThreadOption.Receiver);

            m_settingsHandler = new CitrexSettingsHandler(this, m_deviceConfig, m_triggerConfig);

            m_deviceDetection.FlowLabLicenseNotActive += DeviceDetectionLicenseNotActive;

            m_processingTimer.Interval = INTERVAL_PROCESSING;
            m_processingTimer.Tick += ProcessingTimerTick;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the port of the device the proxy is to connect and starts the detection.
        /// </summary>
        public void StartAgent()
        {
            m_licenseNotActive = false;
            Connect(DeviceProxy.GetInstance().DeviceToConnect);
            m_settingsHandler.Start();
            m_processingTimer.Start();
        }

        public void StopAgent()
        {
            m_processingTimer.Stop();
            m_settingsHandler.Stop();
            Disconnect();
        }

        /// <summary>
        /// Asks every serial port for a Citrex, all at once. The port this agent has open is not
        /// opened again; it counts while its device answers.
        /// </summary>
        public List<DeviceDetails> EnumerateAvailableDevices()
        {
            List<DeviceDetails> result = new List<DeviceDetails>();
            Dictionary<string, RemotingSerialPortLayer> searchLayers = new Dictionary<string, RemotingSerialPortLayer>();
            Dictionary<string, DeviceDetectionRemoteObject> searchDetections = new Dictionary<string, DeviceDetectionRemoteObject>();

            foreach (string portName in SerialPort.GetPortNames())
            {
                if (portName == m_portName && m_serialPortLayer.ThreadRunning)
                {
                    if ((DateTime.UtcNow - m_deviceDetection.LastResponseReceived).TotalMilliseconds < TIMEOUT_DEVICE_RESPONSE)
                    {
                        result.Add(new DeviceDetails(DeviceType.Citrex, ConnectionType.UsbWelvirel, portName));
                    }
                    continue;
                }

                RemotingSerialPortLayer serialPortLayer = new RemotingSerialPortLayer();
                RemotingServiceIfc remoting = CreateRemotingStack(serialPortLayer);
                DeviceDetectionRemoteObject deviceDetection = new DeviceDetectionRemoteObject();
                remoting.Add(deviceDetection, ThreadOption.Receiver);

                serialPortLayer.Start(CreateSerialPort(portName));
                if (serialPortLayer.ThreadRunning)
                {
                    remoting.Send(deviceDetection.UniqueId);
                    searchLayers.Add(portName, serialPortLayer);
                    searchDetections.Add(portName, deviceDetection);
                }
            }

            DateTime searchEnd = DateTime.UtcNow.AddMilliseconds(TIMEOUT_SEARCH);
            while (DateTime.UtcNow < searchEnd && searchDetections.Values.Any(detection => detection.LastResponseReceived == DateTime.MinValue))
            {
                Thread.Sleep(10);
            }

            foreach (string portName in searchLayers.Keys)
            {
                if (searchDetections[portName].LastResponseReceived != DateTime.MinValue)
                {
                    result.Add(new DeviceDetails(DeviceType.Citrex, ConnectionType.UsbWelvirel, portName));
                }
                searchLayers[portName].Stop();
            }

            return result;
        }

        /// <summary>
        /// Opens the serial port the device details name. Returns false for another kind of device
        /// or a port that can't be opened.
        /// </summary>
        public bool Connect(DeviceDetails device)
        {
            Disconnect();

            if (device == null || device.DeviceType != DeviceType.Citrex)
            {
                return false;
            }

            m_portName = device.ConnectionIdentifier;
            m_serialPortLayer.Start(CreateSerialPort(m_portName));
            return m_serialPortLayer.ThreadRunning;
        }

        public void Disconnect()
        {
            m_connectionState = ConnectionState.WaitingForDeviceResponse;
            m_lastDetectionSent = DateTime.MinValue;
            if (m_serialPortLayer.ThreadRunning)
            {
                m_serialPortLayer.Stop();
            }
        }

        private RemotingServiceIfc CreateRemotingStack(RemotingSerialPortLayer serialPortLayer)
        {
            // service -> CRC -> frame sync -> queue -> serial port, and back the same way; only
            // the sync layer takes the port's chunks as they come.
            LightweightRemotingService remoting = new LightweightRemotingService(m_syncContextUI);
            DataFrameCRC16CheckLayer crcLayer = new DataFrameCRC16CheckLayer();
            DataFrameSyncLayer syncLayer = new DataFrameSyncLayer();
            SendReceiveRemotingQueueLayer queueLayer = new SendReceiveRemotingQueueLayer();

            remoting.DataSender = crcLayer;
            crcLayer.LowerLevelSender = syncLayer;
            crcLayer.UpperLevelReceiver = remoting;
            syncLayer.LowerLevelSender = queueLayer;
            syncLayer.UpperLevelReceiver = crcLayer;
            queueLayer.LowerLevelSender = serialPortLayer;
            queueLayer.UpperLevelReceiver = syncLayer;
            serialPortLayer.UpperLevelReceiver = queueLayer;

            return remoting;
        }

        private static SerialPort CreateSerialPort(string portName)
        {
            SerialPort serialPort = new SerialPort(portName, BAUD_RATE, Parity.None, 8, StopBits.One);
            serialPort.Handshake = Handshake.None;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.WriteTimeout = 500;
            return serialPort;
        }

        private void ProcessingTimerTick(object sender, EventArgs e)
        {
            DateTime now = DateTime.UtcNow;

            // A device with the licence not active is left alone, whatever the state; the proxy
            // has the event.
            if (m_licenseNotActive)
            {
                return;
            }

            switch (m_connectionState)
            {
                case ConnectionState.WaitingForDeviceResponse:
                    if (m_deviceDetection.LastResponseReceived > m_lastDetectionSent)
                    {
                        m_deviceConfig.RequestSettings();
                        m_triggerConfig.RequestSettings();
                        m_settingsRequested = now;
                        m_connectionState = ConnectionState.WaitingForDeviceSettings;
                    }
                    else if ((now - m_lastDetectionSent).TotalMilliseconds > INTERVAL_DEVICE_DETECTION)
                    {
                        SendDeviceDetection(now);
                    }
                    break;

                case ConnectionState.WaitingForDeviceSettings:
                    if (m_deviceConfig.SettingsReceived && m_triggerConfig.SettingsReceived)
                    {
                        m_settingsHandler.WriteDeviceSettingsFile();
                        CitrexSoftwareFeaturesHandler.UpdateSoftwareFeatures(new Version(m_deviceDetection.FirmwareVersion));
                        m_connectionState = ConnectionState.Connected;
                    }
                    else if ((now - m_settingsRequested).TotalMilliseconds > TIMEOUT_DEVICE_SETTINGS)
                    {
                        m_connectionState = ConnectionState.WaitingForDeviceResponse;
                    }
                    break;

                case ConnectionState.Connected:
                    if ((now - m_deviceDetection.LastResponseReceived).TotalMilliseconds > TIMEOUT_DEVICE_RESPONSE)
                    {
                        DebugOutput.WriteDebugMessage("Citrex: no device response -> disconnected", DebugLevel.Standard);
                        m_connectionState = ConnectionState.WaitingForDeviceResponse;
                        break;
                    }
                    if ((now - m_lastDetectionSent).TotalMilliseconds > INTERVAL_DEVICE_DETECTION)
                    {
                        SendDeviceDetection(now);
                    }
                    DeliverValues(BlockDataSetBufferContainer.GetInstance());
                    break;
            }
        }

        private void SendDeviceDetection(DateTime now)
        {
            m_lastDetectionSent = now;
            m_remoting.Send(m_deviceDetection.UniqueId);
        }

        /// <summary>
        /// Hands every value waiting in the buffer to the listeners, one array per measurement
        /// value, stamped with the time of its first sample.
        /// </summary>
        private void DeliverValues(BlockDataSetBufferContainerIfc buffer)
        {
            int count = buffer.GetBufferSize(MeasurementValueId.FLOW_HIGH);
            m_deliveryDelayMs = (int)(count * SamplingRateSeconds * 1000);
            if (count == 0)
            {
                return;
            }

            float[][] values = buffer.GetMeasurementValues(count);
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] != null && values[i].Length > 0)
                {
                    MeasurementValueId id = (MeasurementValueId)i;
                    NotifyRtvListener(m_time, id, values[i], buffer.GetMin(id), buffer.GetMax(id), buffer.GetAvg(id));
                }
            }
            m_time = Math.Round(m_time + count * SamplingRateSeconds, NumberOfRoundingDecimalsForTime);
        }

        private void DeviceDetectionLicenseNotActive(object sender, EventArgs e)
        {
            m_licenseNotActive = true;

            EventHandler handler = FlowLabLicenseNotActive;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
    }
}
