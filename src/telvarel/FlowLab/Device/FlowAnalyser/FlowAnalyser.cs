using System;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.FlowAnalyser.Buffering;
using telvarel.FlowLab.Device.FlowAnalyser.Commands;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    /// <summary>
    /// Processing of the FlowAnalyser on USB: it opens the first valid device through the
    /// connection controller, runs the handshake (compatibility check and InitConnection, then
    /// serial number, calibration date, irMA and hardware option) and turns the value lines the
    /// device sends into real-time values for its listeners. The processing runs on a Windows
    /// Forms timer, so the listeners are called on the UI thread.
    /// </summary>
    public class FlowAnalyser : RealTimeValueProducerAbs
    {
        #region Variables

        /// <summary>
        /// Interval of the processing timer in ms.
        /// </summary>
        private const int INTERVAL_PROCESSING = 100;

        private static FlowAnalyser s_instance;

        private readonly ConnectionController m_connectionController;
        private readonly System.Windows.Forms.Timer m_processingTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Time of the next value delivered, in seconds; it runs on from one connection to the
        /// next.
        /// </summary>
        private double m_time;
        private int m_deliveryDelayMs;

        #endregion

        #region Properties

        /// <summary>
        /// The device sends 200 samples per second.
        /// </summary>
        public override double SamplingRateSeconds
        {
            get { return 1 / 200.0; }
        }

        /// <summary>
        /// Age of the oldest value at its last delivery, in ms.
        /// </summary>
        public override int DeliveryDelayMs
        {
            get { return m_deliveryDelayMs; }
        }

        #endregion

        #region Construction

        private FlowAnalyser()
        {
            m_connectionController = ConnectionController.GetInstance();
            m_processingTimer.Interval = INTERVAL_PROCESSING;
            m_processingTimer.Tick += ProcessingTimerTick;
        }

        /// <summary>
        /// Lazy creation with no lock; the first call comes from the UI thread, which the timer
        /// needs.
        /// </summary>
        public static FlowAnalyser GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new FlowAnalyser();
            }
            return s_instance;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Connects to the first valid device and sends the compatibility check and InitConnection.
        /// Without a device nothing is started; the device proxy's search starts the agent again
        /// when one appears.
        /// </summary>
        public void Start()
        {
            m_connectionController.EnumDevices();
            DeviceDetails device = m_connectionController.GetFirstValidDeviceSerialNumber();
            if (device.ConnectionIdentifier == string.Empty || !m_connectionController.Connect(device))
            {
                DebugOutput.WriteDebugMessage("FlowAnalyser: no device connected", DebugLevel.Detail);
                return;
            }

            SoftwareVersionResponseListener.getInstance().CheckCompatibility();
            InitConnectionResponseListener.GetInstance().InitConnection();

            m_processingTimer.Start();
        }

        /// <summary>
        /// Stops the processing and disconnects the device.
        /// </summary>
        public void Stop()
        {
            m_processingTimer.Stop();
            m_connectionController.Disconnect();
        }

        private void ProcessingTimerTick(object sender, EventArgs e)
        {
            // The reply to InitConnection sets the event; once the device has accepted the
            // connection, its details are requested. With the licence not active it never does.
            InitConnectionResponseListener initConnection = InitConnectionResponseListener.GetInstance();
            if (initConnection.ResponseReceived.WaitOne(0) && initConnection.IsConnected)
            {
                SerialNumberResponseListener.GetInstance().RequestSerialNumber();
                LastCalibDateResponseListener.GetInstance().RequestLastCalibDate();
                IrmaAvailableResponseListener.GetInstance().RequestIrmaAvailable();
                HwOptionResponseListener.GetInstance().RequestHwOption();
            }

            BlockDataSetBufferContainerIfc buffer = BlockDataSetBufferContainer.GetInstance();
            while (initConnection.IsConnected && m_connectionController.HasLinesToRead())
            {
                FlowAnalyserBlockDataSet dataSet = new FlowAnalyserBlockDataSet();
                dataSet.BlockString = m_connectionController.ReadLine();
                if (dataSet.ParseBlockString())
                {
                    buffer.AddDataSet(dataSet);
                }
            }

            DeliverValues(buffer);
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

        #endregion
    }
}
