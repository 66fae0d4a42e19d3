/*
 * Keeps the application's DeviceSettings and TriggerSettings in step with a Citrex device's
 * configuration in both directions. Start subscribes to property changes on the two remote objects
 * and registers as a setting listener, and Stop undoes those four subscriptions, so the two calls
 * are made as a pair. Local setting changes arrive in SettingChanged and, while connected, are
 * mapped to Citrex enums and sent to the device. Device-side changes arrive in the PropertyChanged
 * handlers and are mapped back into DeviceSettings. Trigger configs move in either direction only
 * when the active trigger differs from the stored settings.
 */
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.Citrex.RemoteObjects;
using telvarel.FlowLab.Device.Citrex.RemoteObjects.EnumIdentifiers;

namespace telvarel.FlowLab.Device.Citrex
{
  internal class CitrexSettingsHandler : SettingListenerIfc
  {
    
    /// <summary>
    /// Base flow is kept in settings as an integer in tenths: a stored 25 is sent as 2.5, and a
    /// device value of 2.5 is stored back as 25.
    /// </summary>
    const int BASE_FLOW_SCALE_FACTOR = 10;

    /// <summary>
    /// Construct this on the UI thread. The `as` cast leaves m_syncContextUI null unless the
    /// current context is a WindowsFormsSynchronizationContext, and the device-config handler posts
    /// its settings writes through that context.
    /// </summary>
    public CitrexSettingsHandler(ConnectionStateProviderIfc connectionState, DeviceConfigRemoteObject deviceConfigRemoteObject, TriggerConfigRemoteObject triggerConfigRemoteObject)
    {
      m_connectionState = connectionState;
      m_deviceConfig = deviceConfigRemoteObject;
      m_triggerConfig = triggerConfigRemoteObject;
      m_syncContextUI = System.Threading.SynchronizationContext.Current as System.Windows.Forms.WindowsFormsSynchronizationContext;
    }

    /// <summary>
    /// Calling Start twice without Stop in between would attach each PropertyChanged handler twice,
    /// so Start and Stop are meant to alternate.
    /// </summary>
    public void Start()
    {
      m_deviceConfig.PropertyChanged += OnDeviceConfigPropertyChanged;
      m_triggerConfig.PropertyChanged += OnDeviceTriggerConfigPropertyChanged;
      DeviceSettings.GetInstance().AddSettingListener(this);
      TriggerSettings.getInstance().AddSettingListener(this);
    }

    public void Stop()
    {
      m_deviceConfig.PropertyChanged -= OnDeviceConfigPropertyChanged;
      m_triggerConfig.PropertyChanged -= OnDeviceTriggerConfigPropertyChanged;
      DeviceSettings.GetInstance().RemoveSettingListener(this);
      TriggerSettings.getInstance().RemoveSettingListener(this);
    }

    /// <summary>
    /// Listener callback for both settings singletons, where the setting name selects what is sent.
    /// Nothing is sent while disconnected, and unlisted names are ignored.
    /// </summary>
    public void SettingChanged(object sender, string setting)
    {
      if (!m_connectionState.IsConnected)
        return;

      switch (setting)
      {
        case "Gas_OxyConcentration":
          m_deviceConfig.SendGasTypeOxygenConcentration(DeviceSettings.GetInstance().GetIntValue(setting));
          break;
        case "Gas_ID":
          // The stored integer is cast to the application's enum and then mapped. Gas types the
          // device lacks become Air.
          m_deviceConfig.SendGasType(MapToCitrexGasType((Model.GasType)DeviceSettings.GetInstance().GetIntValue(setting)));
          break;
        case "Standardisation_ID":
          m_deviceConfig.SendVolumeStandard(MapToCitrexVolumeStandard((Model.VolumeStandard)DeviceSettings.GetInstance().GetIntValue(setting)));
          break;
        case "TriggerRespMode":
          m_deviceConfig.SendTriggerMode(MapToCitrexTriggerMode((TriggerModeId)DeviceSettings.GetInstance().GetIntValue(setting)));
          break;
        // A change to either base flow key resends both the value and the enabled flag, so the
        // device always receives them as a pair.
        case "BaseflowValue": 
        case "BaseflowEnabled":
          SendCitrexBaseFlow();
          break;
        case "TriggerDelay":
          // send trigger config from device settings to device
          if (!ActiveTriggerEqualsDevieSettings())
          {
            DeviceSettings deviceSettings = DeviceSettings.GetInstance();

            int triggerSource = deviceSettings.GetIntValue("TriggerSource");
            int startSignal = deviceSettings.GetIntValue("TriggerStartSignal");
            int stopSignal = deviceSettings.GetIntValue("TriggerStopSignal");
            int startValue = deviceSettings.GetIntValue("TriggerStartValue");
            int stopValue = deviceSettings.GetIntValue("TriggerStopValue");
            int startSignalEdge = deviceSettings.GetIntValue("TriggerStartEdge");
            int stopSignalEdge = deviceSettings.GetIntValue("TriggerStopEdge");
            int triggerDelay = deviceSettings.GetIntValue("TriggerDelay");

            string msg = string.Format("Update trigger config on device ({0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}",
              triggerSource, startSignal, stopSignal, startValue, stopValue, startSignalEdge, stopSignalEdge, triggerDelay);

            DebugOutput.WriteDebugMessage(msg, Debug.DebugLevel.Detail);

            TriggerConfig trigger = new TriggerConfig(triggerSource, startSignal, stopSignal, startValue, stopValue, startSignalEdge, stopSignalEdge, triggerDelay);

            // The config goes only to the slot for the device's current trigger mode. Any other
            // mode value sends nothing.
            switch (m_deviceConfig.DeviceTriggerMode)
            {
              case TriggerMode.Pediatric:
                m_triggerConfig.SendTriggerConfigPediatric(trigger);
                break;
              case TriggerMode.Adult:
                m_triggerConfig.SendTriggerConfigAdult(trigger);
                break;
              case TriggerMode.HighFreq:
                m_triggerConfig.SendTriggerConfigHighFrequency(trigger);
                break;
            }
          }
          break;
      }
    }

    /// <summary>
    /// The integer is cast to float before dividing so that the tenths survive. For example, a
    /// BaseflowValue of 37 with the flag set sends 3.7 and then true.
    /// </summary>
    private void SendCitrexBaseFlow()
    {
      float baseFlow = (float)DeviceSettings.GetInstance().GetIntValue("BaseflowValue") / BASE_FLOW_SCALE_FACTOR;
      bool baseFlowEnabled = DeviceSettings.GetInstance().GetBoolValue("BaseflowEnabled");

      m_deviceConfig.SendBaseFlowValue(baseFlow);
      m_deviceConfig.SendBaseFlowEnabled(baseFlowEnabled);
    }

    /// <summary>
    /// Pulls the device's current configuration into DeviceSettings, which is the reverse direction
    /// of SettingChanged. Each value is mapped back to the application's enums, and the trigger
    /// config is saved only when it differs.
    /// </summary>
    public void WriteDeviceSettingsFile()
    {
      DeviceSettings.GetInstance().SetIntValue("Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_deviceConfig.DeviceVolumeStandard), true);
      DeviceSettings.GetInstance().SetIntValue("Gas_ID", (int)MapToFlowLabGasType(m_deviceConfig.DeviceGasType), true);
      DeviceSettings.GetInstance().SetIntValue("TriggerRespMode", (int)MapToFlowLabTriggerMode(m_deviceConfig.DeviceTriggerMode), true);
      DeviceSettings.GetInstance().SetfloatValue("Gas_OxyConcentration", m_deviceConfig.DeviceGasTypeOxygenConcentration, true);
      DeviceSettings.GetInstance().SetIntValue("BaseflowEnabled", System.Convert.ToInt32(m_deviceConfig.DeviceBaseFlowEnabled), true);
      // The cast truncates: a device value of 2.47 becomes 24.7 and is stored as 24.
      DeviceSettings.GetInstance().SetIntValue("BaseflowValue", (int)(m_deviceConfig.DeviceBaseFlowValue * BASE_FLOW_SCALE_FACTOR), true);

      if (!ActiveTriggerEqualsDevieSettings())
        SaveActiveTriggerConfigToDeviceSettings();
    }

    /// <summary>
    /// This handler runs on whatever thread raises PropertyChanged, so its writes to DeviceSettings
    /// are posted to the UI thread. Volume standard and gas type are written only when the mapped
    /// value differs from the stored one.
    /// </summary>
    void OnDeviceConfigPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
    {
      switch (args.PropertyName)
      {
        case "DeviceVolumeStandard":
          if ((int)MapToFlowLabVolumeStandard(m_deviceConfig.DeviceVolumeStandard) != DeviceSettings.GetInstance().GetIntValue("Standardisation_ID"))
            m_syncContextUI.Post(ui =>
            {
              DeviceSettings.GetInstance().SetIntValue("Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_deviceConfig.DeviceVolumeStandard), true);
            }, null);
          break;
        case "DeviceGasType":
          if ((int)MapToFlowLabGasType(m_deviceConfig.DeviceGasType) != DeviceSettings.GetInstance().GetIntValue("Gas_ID"))
            m_syncContextUI.Post(ui =>
            {
              DeviceSettings.GetInstance().SetIntValue("Gas_ID", (int)MapToFlowLabGasType(m_deviceConfig.DeviceGasType), true);
            }, null);
          break;
        // Trigger mode is posted unconditionally. The trigger check below then uses the new mode
        // to choose which slot to compare.
        case "DeviceTriggerMode":
          m_syncContextUI.Post(ui =>
          {
            DeviceSettings.GetInstance().SetIntValue("TriggerRespMode", (int)MapToFlowLabTriggerMode(m_deviceConfig.DeviceTriggerMode), true);
          }, null);
          if (!ActiveTriggerEqualsDevieSettings())
            m_syncContextUI.Post(ui =>
            {
              SaveActiveTriggerConfigToDeviceSettings();
            }, null);
          break;
      }
    }

    /// <summary>
    /// A change to any of the three slots re-checks only the slot of the active mode. A change to
    /// an inactive slot therefore saves nothing unless the active one also differs.
    /// </summary>
    void OnDeviceTriggerConfigPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
    {
      switch (args.PropertyName)
      {
        case "DevicePediatricTrigger":
        case "DeviceAdultTrigger":
        case "DeviceHighFrequencyTrigger":
          if (!ActiveTriggerEqualsDevieSettings())
            SaveActiveTriggerConfigToDeviceSettings();
          break;
      }
    }

    
    Model.GasType MapToFlowLabGasType(RemoteObjects.EnumIdentifiers.GasType citrexGasType)
    {
      return (Model.GasType)citrexGasType;
    }

    /// <summary>
    /// CustomGas, HeOxygenAuto and HeOxygenManual have no Citrex counterpart and fall back to Air
    /// with a debug message. Every other value is cast by its number, so both enums must share
    /// numeric values.
    /// </summary>
    RemoteObjects.EnumIdentifiers.GasType MapToCitrexGasType(Model.GasType flowLabGasType)
    {
      if (flowLabGasType == Model.GasType.CustomGas ||
          flowLabGasType == Model.GasType.HeOxygenAuto ||
          flowLabGasType == Model.GasType.HeOxygenManual)
      {
        DebugOutput.WriteDebugMessage("Gas type not supported by Citrex, switching to default air", Debug.DebugLevel.Standard);
        return RemoteObjects.EnumIdentifiers.GasType.Air;
      }
      else
        return (RemoteObjects.EnumIdentifiers.GasType)flowLabGasType;
    }

    /// <summary>
    /// This method and the other plain mappings rely on both enums having identical numeric values.
    /// A value with no counterpart passes through as an unnamed enum value rather than failing.
    /// </summary>
    Model.VolumeStandard MapToFlowLabVolumeStandard(RemoteObjects.EnumIdentifiers.VolumeStandard citrexVolumeStandard)
    {
      return (Model.VolumeStandard)citrexVolumeStandard;
    }

    RemoteObjects.EnumIdentifiers.VolumeStandard MapToCitrexVolumeStandard(Model.VolumeStandard flowLabVolumeStandard)
    {
      return (RemoteObjects.EnumIdentifiers.VolumeStandard)flowLabVolumeStandard;
    }

    TriggerModeId MapToFlowLabTriggerMode(TriggerMode citrexTriggerMode)
    {
      return (TriggerModeId)citrexTriggerMode;
    }

    TriggerMode MapToCitrexTriggerMode(TriggerModeId flowLabTriggerMode)
    {
      return (TriggerMode)flowLabTriggerMode;
    }

    /// <summary>
    /// Writes the trigger of the current mode into the settings through its own SaveDeviceSettings.
    /// A null slot or an unlisted mode leaves the settings unchanged.
    /// </summary>
    private void SaveActiveTriggerConfigToDeviceSettings()
    {
      switch (m_deviceConfig.DeviceTriggerMode)
      {
        case TriggerMode.Pediatric:
          if (m_triggerConfig.DevicePediatricTrigger != null)
            m_triggerConfig.DevicePediatricTrigger.SaveDeviceSettings();
          break;
        case TriggerMode.Adult:
          if (m_triggerConfig.DeviceAdultTrigger != null)
            m_triggerConfig.DeviceAdultTrigger.SaveDeviceSettings();
          break;
        case TriggerMode.HighFreq:
          if (m_triggerConfig.DeviceHighFrequencyTrigger != null)
            m_triggerConfig.DeviceHighFrequencyTrigger.SaveDeviceSettings();
          break;
      }
    }

    /// <summary>
    /// Returns false for a null slot or an unlisted mode, so callers treat those cases as differing
    /// and go on to send or save.
    /// </summary>
    private bool ActiveTriggerEqualsDevieSettings()
    {
      switch (m_deviceConfig.DeviceTriggerMode)
      {
        case TriggerMode.Pediatric:
          return m_triggerConfig.DevicePediatricTrigger != null && m_triggerConfig.DevicePediatricTrigger.EqualsDeviceSettings();
        case TriggerMode.Adult:
          return m_triggerConfig.DeviceAdultTrigger != null && m_triggerConfig.DeviceAdultTrigger.EqualsDeviceSettings();
        case TriggerMode.HighFreq:
          return m_triggerConfig.DeviceHighFrequencyTrigger != null && m_triggerConfig.DeviceHighFrequencyTrigger.EqualsDeviceSettings();
        default:
          return false;
      }
    }

    readonly ConnectionStateProviderIfc m_connectionState;
    readonly DeviceConfigRemoteObject m_deviceConfig;
    readonly TriggerConfigRemoteObject m_triggerConfig;
    System.Threading.SynchronizationContext m_syncContextUI;
  }
}
