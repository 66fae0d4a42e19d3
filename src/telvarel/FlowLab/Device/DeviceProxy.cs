/*
 * Routes every device call to one active agent chosen from a fixed set: one agent per supported
 * device type plus a no-device agent, all created once. Listeners for real-time values are
 * recorded per measurement value so an agent switch can move them from the old agent to the new
 * one before DeviceAgentChanged is raised. While nothing is connected, a WinForms timer polls for
 * devices, connecting one found alone, opening a chooser for several and falling back to the
 * no-device agent for none. Firmware and license events pass on only from the active agent, and
 * either one halts the polling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Device.Citrex;
using telvarel.FlowLab.Device.FlowAnalyser;
using telvarel.FlowLab.Device.None;
using telvarel.FlowLab.Device.PF300Pro;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device
{
   internal class DeviceProxy : DeviceAgentIfc, RealTimeValueProducerIfc
   {
      public event DeviceAgentChangedHandler DeviceAgentChanged;
      public DeviceDetails DeviceToConnect { get; set; }

      public event SoftwareVersionEventHandler SoftwareIncompatible;
      public event EventHandler FlowLabLicenseNotActive;

      /// <summary>
      /// These getters read m_activeAgent on every call, so their values change as soon as another
      /// agent is activated; before any Connect they come from the no-device agent.
      /// </summary>
      public DeviceType DeviceType { get { return m_activeAgent.DeviceType; } }

      public Image DeviceImage { get { return m_activeAgent.DeviceImage; } }

      public bool IsConnected { get { return m_activeAgent.IsConnected; } }

      public string FirmwareVersion { get { return m_activeAgent.FirmwareVersion; } }

      public string SerialNumber { get { return m_activeAgent.SerialNumber; } }

      public DateTime LastCalibrationDate { get { return m_activeAgent.LastCalibrationDate; } }

      public double SamplingRateSeconds { get { return m_activeAgent.SamplingRateSeconds; } }

      public int DeliveryDelayMs { get { return m_activeAgent.DeliveryDelayMs; } }

      public int NumberOfRoundingDecimalsForTime { get { return m_activeAgent.NumberOfRoundingDecimalsForTime; } }

      #region Instance Fields

      /// <summary>
      /// One list of ListenerDetail per MeasurementValueId, indexed by the id's integer value, so
      /// ids must lie below MEASURE_VALUE_COUNTER; it is the proxy's own record of subscriptions,
      /// used to re-register them when the active agent changes.
      /// </summary>
      readonly private ArrayList[] m_rtvListenerArray = new ArrayList[MeasurementValueCollection.MEASURE_VALUE_COUNTER];
      readonly private Timer m_reconnectTimer = new Timer();
      static private DeviceProxy s_instance;
      private DeviceAgentIfc m_activeAgent;
      readonly private FlowAnalyserDeviceAgent m_flowAnalyserAgent;
      readonly private CitrexDeviceAgent m_citrexAgent;
      readonly private PF300ProDeviceAgent m_pf300proAgend;
      readonly private NoneDeviceAgent m_noneAgent;
      /// <summary>
      /// Gates the reconnect search: the timer may keep ticking while this is false, but its
      /// handler then searches nothing.
      /// </summary>
      private bool m_reconnectTimerIsRunning;

      #endregion Instance Fields

      #region Instance method


      private DeviceProxy()
      {
         InitRtvListenerArray();

         m_flowAnalyserAgent = new FlowAnalyserDeviceAgent();
         m_citrexAgent = new CitrexDeviceAgent();
         m_pf300proAgend = new PF300ProDeviceAgent();
         m_noneAgent = new NoneDeviceAgent();

         // Agents are swapped at runtime, so a differing rate is only reported in debug output and
         // construction continues; the rates are compared with exact double equality.
         bool allDevicesHaveSameSampleRate = AllEqual(m_flowAnalyserAgent.SamplingRateSeconds, m_citrexAgent.SamplingRateSeconds, m_pf300proAgend.SamplingRateSeconds, m_noneAgent.SamplingRateSeconds);
         if (!allDevicesHaveSameSampleRate)
         {
            Debug.DebugOutput.WriteDebugMessage("Sampling rate of Device agents do not match, unable to switch agent during runtime!", Debug.DebugLevel.Standard);
         }

         // Wired once for the proxy's lifetime; the handlers below drop events from agents that
         // are not active.
         m_flowAnalyserAgent.SoftwareIncompatible += FlowAnalyserSoftwareIncompatible;
         m_flowAnalyserAgent.FlowLabLicenseNotActive += FlowAnalyserLicenseNotActive;

         m_citrexAgent.FlowLabLicenseNotActive += CitrexLicenseNotActive;
         m_citrexAgent.SoftwareIncompatible += CitrexSoftwareIncompatible;

         m_pf300proAgend.FlowLabLicenseNotActive += PF300ProLicenseNotActive;
         m_pf300proAgend.SoftwareIncompatible += PF300ProSoftwareIncompatible;

         // Starting on the no-device agent makes the delegating properties usable before any
         // device is chosen; no agent is started here and the timer does not run until StartAgent.
         m_activeAgent = m_noneAgent;

         DeviceToConnect = new DeviceDetails(DeviceType.None, ConnectionType.None, string.Empty);

         m_reconnectTimer.Tick += TimerReconnectDevice;
         m_reconnectTimer.Interval = 5000;
      }

      /// <summary>
      /// Returns true for null or empty input; otherwise compares each element to the first with
      /// Equals, e.g. (0.005, 0.005, 0.01) gives false.
      /// </summary>
      public bool AllEqual<T>(params T[] values)
      {
         if(null == values || values.Length == 0)
         {
            return true;
         }
         return values.All(val => val.Equals(values[0]));
      }

      /// <summary>
      /// Creates the single instance on first call; the constructor is private, so all callers
      /// share the same agents and listener lists.
      /// </summary>
      static public DeviceProxy GetInstance()
      {
         if (s_instance == null)
         {
            s_instance = new DeviceProxy();
         }
         return s_instance;
      }

      /// <summary>
      /// Also resets the reconnect timer to its 5 second first interval and re-enables the search,
      /// so every agent switch resumes polling.
      /// </summary>
      public void StartAgent()
      {
         m_activeAgent.StartAgent();

         m_reconnectTimer.Interval = 5000;
         m_reconnectTimerIsRunning = true;
         m_reconnectTimer.Start();
      }

      /// <summary>
      /// Only clears the search flag; the timer object itself keeps running.
      /// </summary>
      public void StopAgent()
      {
         m_reconnectTimerIsRunning = false;
         m_activeAgent.StopAgent();
      }

      /// <summary>
      /// A null device means the no-device agent. DeviceToConnect is updated even for a type
      /// outside the four below, which leaves the active agent unchanged; choosing the already
      /// active type still runs the full stop, start and listener move, and the result is true in
      /// every case.
      /// </summary>
      public bool Connect(DeviceDetails device)
      {
         if(null == device)
         {
            device = new DeviceDetails(DeviceType.None, ConnectionType.None, string.Empty);
         }
         DeviceToConnect = device;

         if (device.DeviceType == DeviceType.None)
         {
            ActiveNoneDeviceAgent();
         }
         else if (device.DeviceType == DeviceType.FlowAnalyser)
         {
            ActivateFlowAnalyserAgent();
         }
         else if (device.DeviceType == DeviceType.Citrex)
         {
            ActivateCitrexAgent();
         }
         else if (device.DeviceType == DeviceType.PF300Pro)
         {
            ActivatePF300ProAgent();
         }

         return true;
      }

      public void Disconnect()
      {
         m_activeAgent.Disconnect();
      }

      public void AddRtvListener(RealTimeValueReceiveType receiverType, RealTimeValueListenerIfc listener, MeasurementValueId measureValueType)
      {
         // Recorded in the proxy before being passed to the agent, so the subscription survives
         // later agent switches.
         m_rtvListenerArray[(int)measureValueType].Add(new ListenerDetail(receiverType, listener));
         m_activeAgent.AddRtvListener(receiverType, listener, measureValueType);
      }

      public void RemoveRtvListener(RealTimeValueListenerIfc listener, MeasurementValueId measureValue)
      {
         // Scans a copy of the list; if the same listener was added more than once for this value,
         // index ends at its last entry and only that entry is removed here.
         int index = -1;
         var lisDettArr = m_rtvListenerArray[(int)measureValue].ToArray();
         foreach (ListenerDetail listenerDetail in lisDettArr)
         {
            if (listener == listenerDetail.Listener)
            {
               index = m_rtvListenerArray[(int)measureValue].IndexOf(listenerDetail);
            }
         }

         if (index != -1)
         {
            m_rtvListenerArray[(int)measureValue].RemoveAt(index);
         }
         // The agent is told to remove the listener even when the proxy had no record of it.
         m_activeAgent.RemoveRtvListener(listener, measureValue);
      }

      public void ResetTriggerFired()
      {
         m_activeAgent.ResetTriggerFired();
      }

      /// <summary>
      /// If there is exactly one USB or BluetoothWelvirel device, only it is returned; otherwise the
      /// whole pool is returned. E.g. one USB plus two others gives one, and two USB give all.
      /// </summary>
      public List<DeviceDetails> SearchAllAvailableDevices()
      {
         // The no-device agent is not asked; the FlowAnalyser agent's returned list serves as the
         // pool and is extended in place.
         List<DeviceDetails> poolList = m_flowAnalyserAgent.EnumerateAvailableDevices();
         poolList.AddRange(m_citrexAgent.EnumerateAvailableDevices());
         poolList.AddRange(m_pf300proAgend.EnumerateAvailableDevices());
         List<DeviceDetails> filteredList = FilterDeviceListFromUnknown(poolList);

         if (filteredList.Count == 1)
         {
            return filteredList;
         }
         return poolList;
      }

      private List<DeviceDetails> FilterDeviceListFromUnknown(List<DeviceDetails> completeList)
      {
         List<DeviceDetails> filteredList = new List<DeviceDetails>();
         foreach (DeviceDetails device in completeList)
         {
            if (device.ConnectionType == ConnectionType.UsbWelvirel || device.ConnectionType == ConnectionType.BluetoothWelvirel)
            {
               filteredList.Add(device);
            }
         }
         return filteredList;
      }

      private void ActivateFlowAnalyserAgent()
      {
         ChangeActiveDeviceAgent(m_flowAnalyserAgent);
      }

      private void ActivateCitrexAgent()
      {
         ChangeActiveDeviceAgent(m_citrexAgent);
      }

      private void ActivatePF300ProAgent()
      {
         ChangeActiveDeviceAgent(m_pf300proAgend);
      }

      private void ActiveNoneDeviceAgent()
      {
         ChangeActiveDeviceAgent(m_noneAgent);
      }

      private void ChangeActiveDeviceAgent(DeviceAgentIfc deviceAgent)
      {
         // Old agent stopped, new one started, listeners moved, and DeviceAgentChanged raised last
         // so handlers see the new agent running with its listeners attached; the StopAgent and
         // StartAgent pair also leaves the search flag set.
         DeviceAgentIfc oldActiveAgent = m_activeAgent;


         StopAgent();

         m_activeAgent = deviceAgent;
         StartAgent();

         ChangeRtvListeners(oldActiveAgent, m_activeAgent);

         NotifyDeviceAgentChanged(oldActiveAgent, m_activeAgent);
      }

      private void NotifyDeviceAgentChanged(DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
      {
         // Copied to a local so a handler unsubscribing between the null check and the call cannot
         // cause a null invocation.
         DeviceAgentChangedHandler handler = DeviceAgentChanged;
         if(null != handler)
         {
            handler(this, oldAgent, newAgent);
         }
      }

      private void ChangeRtvListeners(DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
      {
         for (int i = 0; i < m_rtvListenerArray.Length; i++)
         {
            // Iterates a copy of each list; every listener is unregistered from the old agent and
            // registered with the new one under the same measurement value and receive type.
            var lisDettArr = m_rtvListenerArray[i].ToArray();
               foreach (ListenerDetail rtvListener in lisDettArr)
               {
                  oldAgent.RemoveRtvListener(rtvListener.Listener, (MeasurementValueId)i);
                  newAgent.AddRtvListener(rtvListener.ReceiverType, rtvListener.Listener, (MeasurementValueId)i);
               }
         }
      }

      private void InitRtvListenerArray()
      {
         for (int i = 0; i < m_rtvListenerArray.Length; i++)
         {
            m_rtvListenerArray[i] = new ArrayList();
         }
      }

      private void TimerReconnectDevice(object myObject, EventArgs myEventArgs)
      {
         // Stopped first and restarted at the end in every branch, so the next tick is counted
         // from the end of this one.
         m_reconnectTimer.Stop();
         // The no-device agent always reports not connected, so while it is active the search runs
         // on every tick the flag allows.
         if(!m_activeAgent.IsConnected && m_reconnectTimerIsRunning)
         {
            List<DeviceDetails> poolList = SearchAllAvailableDevices();
            // A single candidate is connected without asking the user.
            if (poolList.Count == 1)
            {
               Connect(poolList[0]);
            }
            else if (poolList.Count > 1)
            {
               // The search is switched off before showing the chooser so later ticks do not open
               // more forms; it stays off until StartAgent runs again.
               m_reconnectTimerIsRunning = false;
               var chooseDeviceForm = new ChooseDeviceForm(poolList, true);
               chooseDeviceForm.Show();
            }
            else if(m_activeAgent != m_noneAgent)
            {
               // Nothing found: a device agent that lost its device is replaced by the no-device
               // agent; if that agent is already active nothing changes.
               Connect(null);
            }
         }

         // After the first tick the poll interval drops to 2 seconds; this also overrides the 5
         // seconds StartAgent set if Connect ran above.
         m_reconnectTimer.Interval = 2000;
         m_reconnectTimer.Start();
      }

      /// <summary>
      /// Events from an agent that is not active are ignored, so only the current device can stop
      /// the search or reach subscribers.
      /// </summary>
      private void FlowAnalyserSoftwareIncompatible(object sender, Version firmwareVersion)
      {
         if(m_activeAgent == m_flowAnalyserAgent) NotifySoftwareIncompatible(sender, firmwareVersion);
      }

      private void FlowAnalyserLicenseNotActive(object sender, EventArgs e)
      {
         if(m_activeAgent == m_flowAnalyserAgent) NotifyLicenseNotActive(sender, e);
      }

      private void CitrexSoftwareIncompatible(object sender, Version firmwareVersion)
      {
         if(m_activeAgent == m_citrexAgent) NotifySoftwareIncompatible(sender, firmwareVersion);
      }

      private void CitrexLicenseNotActive(object sender, EventArgs e)
      {
         if(m_activeAgent == m_citrexAgent) NotifyLicenseNotActive(sender, e);
      }

      private void PF300ProSoftwareIncompatible(object sender, Version firmwareVersion)
      {
         if (m_activeAgent == m_pf300proAgend) NotifySoftwareIncompatible(sender, firmwareVersion);
      }

      private void PF300ProLicenseNotActive(object sender, EventArgs e)
      {
         if (m_activeAgent == m_pf300proAgend) NotifyLicenseNotActive(sender, e);
      }

      /// <summary>
      /// The program ends on either event, so the search stops: it would only connect the same
      /// device again and raise the event once more, while its dialog is still open.
      /// </summary>
      private void NotifySoftwareIncompatible(object sender, Version firmwareVersion)
      {
         m_reconnectTimerIsRunning = false;
         if(SoftwareIncompatible != null) SoftwareIncompatible(sender, firmwareVersion);
      }

      private void NotifyLicenseNotActive(object sender, EventArgs e)
      {
         m_reconnectTimerIsRunning = false;
         if(FlowLabLicenseNotActive != null) FlowLabLicenseNotActive(sender, e);
      }

      #endregion Instance methods
   }
}
