/*
 * Keeps the application's DeviceSettings and the device's remote setting objects in step, in both
 * directions. Start subscribes to PropertyChanged on the three remote objects and registers this
 * object as a listener on DeviceSettings and TriggerSettings, and Stop removes exactly those
 * subscriptions, so the two calls belong in pairs. SettingChanged pushes a changed application
 * setting to the device, but only while connected. The property-change handlers copy device values
 * back into DeviceSettings by posting to the UI SynchronizationContext captured at construction,
 * and most of them first skip the write when the stored value already matches. The Map helpers
 * convert enums by numeric cast, or by member name for the Ulf types.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Debug;

namespace telvarel.FlowLab.Device.PF300Pro
{
	/// <summary>
	/// This class processes Settings App settings and overtakes the values into the device.
	/// </summary>
	internal class PF300ProSettingsHandler : SettingListenerIfc
	{
		/// <summary>
		/// Read only at the top of SettingChanged, where it decides whether an application-side
		/// change is sent at all.
		/// </summary>
		private readonly ConnectionStateProviderIfc m_connectionState;
		/// <summary>
		/// In the shown code this object is used only for its PropertyChanged event, which shares a
		/// handler with the measurement settings.
		/// </summary>
		private readonly RemoteObjects.DeviceSettingsRemoteObject m_deviceConfig;
		private readonly RemoteObjects.MeasurementSettingsRemoteObject m_measurementSettings;
		/// <summary>
		/// Serves as both the source of the per-mode trigger objects that are compared and saved,
		/// and the target of the SendTriggerConfig calls.
		/// </summary>
		private readonly RemoteObjects.TriggerSettingsRemoteObject m_triggerConfig;
		/// <summary>
		/// The handlers call Post on this without a null check, so the instance must be created on
		/// a thread whose current context is a WindowsFormsSynchronizationContext.
		/// </summary>
		private SynchronizationContext m_syncContextUI;

		/// <summary>
		/// Baseflow value is stored in the settings multiplied by 10
		/// </summary>
		const int BASE_FLOW_SCALE_FACTOR = 10;

		#region constructor
		/// <summary>
		/// Only stores the references and captures the context; no events are subscribed until
		/// Start is called.
		/// </summary>
		public PF300ProSettingsHandler(ConnectionStateProviderIfc connectionState, RemoteObjects.DeviceSettingsRemoteObject deviceConfigRemoteObject, RemoteObjects.MeasurementSettingsRemoteObject measurementSettingsRemoteObject, RemoteObjects.TriggerSettingsRemoteObject triggerConfigRemoteObject)
		{
			m_connectionState = connectionState;
			m_deviceConfig = deviceConfigRemoteObject;
			m_measurementSettings = measurementSettingsRemoteObject;
			m_triggerConfig = triggerConfigRemoteObject;

			// The as cast gives null when the current context is missing or is not the WinForms
			// kind, for example on a worker thread.
			m_syncContextUI = SynchronizationContext.Current as WindowsFormsSynchronizationContext;
		}
		#endregion

		#region SettingProcessIfc impl
		/// <summary>
		/// Both configuration objects share one handler because their property names do not overlap
		/// in its switch, while the trigger object gets a separate handler.
		/// </summary>
		public void Start()
		{
			m_deviceConfig.PropertyChanged += OnDeviceConfigPropertyChanged;
			m_measurementSettings.PropertyChanged += OnDeviceConfigPropertyChanged;
			m_triggerConfig.PropertyChanged += OnDeviceTriggerConfigPropertyChanged;

			// From this point DeviceSettings and TriggerSettings call SettingChanged with the
			// changed key's name.
			DeviceSettings.GetInstance().AddSettingListener(this);
			TriggerSettings.getInstance().AddSettingListener(this);
		}

		/// <summary>
		/// Removes the same three handlers and both listener registrations that Start added.
		/// </summary>
		public void Stop()
		{
			m_deviceConfig.PropertyChanged -= OnDeviceConfigPropertyChanged;
			m_measurementSettings.PropertyChanged -= OnDeviceConfigPropertyChanged;
			m_triggerConfig.PropertyChanged -= OnDeviceTriggerConfigPropertyChanged;

			DeviceSettings.GetInstance().RemoveSettingListener(this);
			TriggerSettings.getInstance().RemoveSettingListener(this);
		}
		#endregion

		#region SettingListenerIfc impl
		/// <summary>
		/// Upload setting to device
		/// </summary>
		public void SettingChanged(object sender, string setting)
		{
			// Changes made while disconnected are dropped here, not queued, so this method never
			// sends them later.
			if (!m_connectionState.IsConnected)
			{
				return;
			}

			// Keys are the DeviceSettings names; any key not listed below is ignored.
			switch (setting)
			{
				case "Gas_OxyConcentration":
					m_measurementSettings.SendGasTypeOxygenConcentration(DeviceSettings.GetInstance().GetIntValue(setting));
					break;

				case "BaseflowValue":
				// A change to either key resends both the value and the enable flag, because
				// SendCitrexBaseFlow always reads and sends the pair.
				case "BaseflowEnabled":
					SendCitrexBaseFlow();
					break;

				case "Standardisation_ID":
					// The stored int is cast to the application enum and then cast numerically to
					// the device enum, so the two enums must share numeric values.
					m_measurementSettings.SendVolumeStandard(MapToCitrexVolumeStandard((VolumeStandard)DeviceSettings.GetInstance().GetIntValue(setting)));
					break;

				case "Gas_ID":
					m_measurementSettings.SendGasType(MapToCitrexGasType((GasType)DeviceSettings.GetInstance().GetIntValue(setting)));
					break;

				case "TriggerRespMode":
					m_measurementSettings.SendTriggerMode(MapToCitrexTriggerMode((TriggerModeId)DeviceSettings.GetInstance().GetIntValue(setting)));
					break;

				// Only a TriggerDelay change leads to a trigger upload, and it sends the full
				// eight-value configuration built from DeviceSettings rather than the delay alone.
				case "TriggerDelay":
					// Wenn Settings übereinstimmen, muss nichts weiter unternommen werden
					if (ActiveTriggerEqualsDevieSettings())
					{
						break;
					}
					DeviceSettings settings = DeviceSettings.GetInstance();
					int triggerSource = settings.GetIntValue("TriggerSource");
					int triggerStartSignal = settings.GetIntValue("TriggerStartSignal");
					int triggerStopSignal = settings.GetIntValue("TriggerStopSignal");
					int triggerStartValue = settings.GetIntValue("TriggerStartValue");
					int triggerStopValue = settings.GetIntValue("TriggerStopValue");
					int triggerStartEdge = settings.GetIntValue("TriggerStartEdge");
					int triggerStopEdge = settings.GetIntValue("TriggerStopEdge");
					int delay = settings.GetIntValue("TriggerDelay");

					var info = string.Format("Update trigger config on device ({0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}", triggerSource, triggerStartSignal, triggerStopSignal, triggerStartValue, triggerStopValue, triggerStartEdge, triggerStopEdge, delay);
					DebugOutput.WriteDebugMessage(info, DebugLevel.Detail);

					var triggerConfig = new TriggerConfig(
						triggerSource,
						triggerStartSignal,
						triggerStopSignal,
						triggerStartValue,
						triggerStopValue,
						triggerStartEdge,
						triggerStopEdge,
						delay);

					// The configuration goes only to the slot of the device's current trigger
					// mode; for any other mode nothing is sent.
					switch (m_measurementSettings.DeviceTriggerMode)
					{
						case RemoteObjects.EnumIdentifiers.TriggerMode.Adult:
							m_triggerConfig.SendTriggerConfigAdult(triggerConfig);
							break;
						case RemoteObjects.EnumIdentifiers.TriggerMode.HighFreq:
							m_triggerConfig.SendTriggerConfigHighFrequency(triggerConfig);
							break;
						case RemoteObjects.EnumIdentifiers.TriggerMode.Pediatric:
							m_triggerConfig.SendTriggerConfigPediatric(triggerConfig);
							break;
					}
					break;

				case "Ulf_Standardisation_ID":
					// The Ulf mappings go by member name, so Enum.Parse throws ArgumentException
					// if the name has no match in the target enum.
					m_measurementSettings.SendUlfVolumeStandard(MapToUlfVolumeStandard((VolumeStandard)DeviceSettings.GetInstance().GetIntValue(setting)));
					break;

				case "Ulf_Gas_ID":
					m_measurementSettings.SendUlfGasType(MapToUlfGasType((GasType)DeviceSettings.GetInstance().GetIntValue(setting)));
					break;
			}
		}
		#endregion

		/// <summary>
		/// The stored value is tenths. Dividing by the float-cast factor avoids integer division: a
		/// stored 25 gives 2.5, whereas 25 / 10 in int would give 2. The value is sent before the
		/// enable flag.
		/// </summary>
		private void SendCitrexBaseFlow()
		{
			float baseFlow = DeviceSettings.GetInstance().GetIntValue("BaseflowValue") / (float)BASE_FLOW_SCALE_FACTOR;
			RemoteObjects.EnumIdentifiers.BaseFlowMode applyBaseFlow = (RemoteObjects.EnumIdentifiers.BaseFlowMode)DeviceSettings.GetInstance().GetIntValue("BaseflowEnabled");
			m_measurementSettings.SendBaseFlowValue(baseFlow);
			m_measurementSettings.SendBaseFlowEnabled(applyBaseFlow);
		}

		/// <summary>
		/// Copies every device-side value shown here into DeviceSettings, the reverse of
		/// SettingChanged. It reads the device properties directly on the calling thread instead of
		/// posting to the UI context.
		/// </summary>
		public void WriteDeviceSettingsFile()
		{
			DeviceSettings.GetInstance().SetIntValue("Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_measurementSettings.DeviceVolumeStandard), true);
			DeviceSettings.GetInstance().SetIntValue("Gas_ID", (int)MapToFlowLabGasType(m_measurementSettings.DeviceGasType), true);
			DeviceSettings.GetInstance().SetIntValue("TriggerRespMode", (int)MapToFlowLabTriggerMode(m_measurementSettings.DeviceTriggerMode), true);
			DeviceSettings.GetInstance().SetfloatValue("Gas_OxyConcentration", m_measurementSettings.DeviceGasTypeOxygenConcentration, true);
			// Stores 1 only when the device mode equals BaseFlow, and 0 for any other mode.
			DeviceSettings.GetInstance().SetIntValue("BaseflowEnabled", Convert.ToInt32(m_measurementSettings.DeviceBaseFlowMode == RemoteObjects.EnumIdentifiers.BaseFlowMode.BaseFlow), true);
			// The cast truncates toward zero. The DeviceBaseFlowValue handler uses Math.Round
			// instead, so a product just below a whole number can come out one lower here than
			// there.
			DeviceSettings.GetInstance().SetIntValue("BaseflowValue", (int)(m_measurementSettings.DeviceBaseFlowValue * BASE_FLOW_SCALE_FACTOR), true);
			DeviceSettings.GetInstance().SetIntValue("Ulf_Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_measurementSettings.DeviceUlfVolumeStandard), true);
			DeviceSettings.GetInstance().SetIntValue("Ulf_Gas_ID", (int)MapToFlowLabGasType(m_measurementSettings.DeviceUlfGasType), true);

			// Wenn Settings übereinstimmen, muss nichts weiter unternommen werden
			if (!ActiveTriggerEqualsDevieSettings())
			{
				SaveActiveTriggerConfigToDeviceSettings();
			}
		}

		/// <summary>
		/// Device settings change processing (from Citrex side)
		/// </summary>
		private void OnDeviceConfigPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			// Runs on whatever thread raises PropertyChanged. The comparisons read DeviceSettings
			// on that thread, while the writes are posted to the UI thread.
			string name = args.PropertyName;
			switch (name)
			{
				case "DeviceVolumeStandard":
					// Eingestellte FlowLab Einstellung anlegen
					var flowLabVolumeStandard = MapToFlowLabVolumeStandard(m_measurementSettings.DeviceVolumeStandard);

					// Prüfen, ob die Einstellung im MW verändert wurde
					if (flowLabVolumeStandard == (VolumeStandard)DeviceSettings.GetInstance().GetIntValue("Standardisation_ID"))
					{
						break;
					}

					// The lambda reads the device property again when the UI thread runs it, so it
					// stores the latest value rather than necessarily the value that was compared.
					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_measurementSettings.DeviceVolumeStandard), true), null);
					break;

				case "DeviceGasType":
					// Eingestellte FlowLab Einstellung anlegen
					var flowLabGasType = MapToFlowLabGasType(m_measurementSettings.DeviceGasType);

					// Prüfen, ob die Einstellung im MW verändert wurde
					if (flowLabGasType == (GasType)DeviceSettings.GetInstance().GetIntValue("Gas_ID"))
					{
						break;
					}

					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("Gas_ID", (int)MapToFlowLabGasType(m_measurementSettings.DeviceGasType), true), null);
					break;

				case "DeviceUlfVolumeStandard":
					// Eingestellte FlowLab Einstellung anlegen
					var flowLabUlfVolumeStandard = MapToFlowLabVolumeStandard(m_measurementSettings.DeviceUlfVolumeStandard);

					// Prüfen, ob die Einstellung im MW verändert wurde
					if (flowLabUlfVolumeStandard == (VolumeStandard)DeviceSettings.GetInstance().GetIntValue("Ulf_Standardisation_ID"))
					{
						break;
					}

					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("Ulf_Standardisation_ID", (int)MapToFlowLabVolumeStandard(m_measurementSettings.DeviceUlfVolumeStandard), true), null);
					break;

				case "DeviceUlfGasType":
					// Eingestellte FlowLab Einstellung anlegen
					var flowLabUlfGasType = MapToFlowLabGasType(m_measurementSettings.DeviceUlfGasType);

					// Prüfen, ob die Einstellung im MW verändert wurde
					if (flowLabUlfGasType == (GasType)DeviceSettings.GetInstance().GetIntValue("Ulf_Gas_ID"))
					{
						break;
					}

					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("Ulf_Gas_ID", (int)MapToFlowLabGasType(m_measurementSettings.DeviceUlfGasType), true), null);
					break;

				case "DeviceTriggerMode":
					// The mode is written without a comparison. The trigger save below is posted
					// after it, so on the WinForms context it runs after the mode write.
					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("TriggerRespMode", (int)MapToFlowLabTriggerMode(m_measurementSettings.DeviceTriggerMode), true), null);
					// Wenn Settings übereinstimmen, muss nichts weiter unternommen werden
					if (ActiveTriggerEqualsDevieSettings())
					{
						break;
					}

					m_syncContextUI.Post((ui) => SaveActiveTriggerConfigToDeviceSettings(), null);
					break;

				case "DeviceBaseFlowEnabled":
					// Wenn Settings übereinstimmen, muss nichts weiter unternommen werden
					if ((int)MapToFlowLabBaseflowMode(m_measurementSettings.DeviceBaseFlowMode) == DeviceSettings.GetInstance().GetIntValue("BaseflowEnabled"))
					{
						break;
					}

					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("BaseflowEnabled", (int)MapToFlowLabBaseflowMode(m_measurementSettings.DeviceBaseFlowMode), true), null);
					break;

				case "DeviceBaseFlowValue":
					// The device value is in units and is stored scaled, for example 2.5 × 10 =
					// 25. Rounding keeps a float such as 2.4999 at 25.
					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetIntValue("BaseflowValue", (int)System.Math.Round(m_measurementSettings.DeviceBaseFlowValue * BASE_FLOW_SCALE_FACTOR), true), null);
					break;

				case "DeviceGasTypeOxygenConcentration":
					// Posted without a comparison, so every device-side change is written back
					// even when the value is unchanged.
					m_syncContextUI.Post((ui) => DeviceSettings.GetInstance().SetfloatValue("Gas_OxyConcentration", m_measurementSettings.DeviceGasTypeOxygenConcentration, true), null);
					break;

				// Property names raised by the device configuration object and any others end up
				// here, and nothing happens for them.
				default:
				// handled by trigger config event
				break;
			}
		}

		/// <summary>
		/// A change to any of the three mode slots checks only the slot of the currently active
		/// mode. An edit to an inactive slot therefore saves something only if the active slot also
		/// differs.
		/// </summary>
		private void OnDeviceTriggerConfigPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			string name = args.PropertyName;
			switch (name)
			{
				case "DeviceAdultTrigger":
				case "DeviceHighFrequencyTrigger":
				case "DevicePediatricTrigger":
					// Wenn Settings übereinstimmen, muss nichts weiter unternommen werden
					if (!ActiveTriggerEqualsDevieSettings())
					{
						m_syncContextUI.Post((ui) => SaveActiveTriggerConfigToDeviceSettings(), null);
					}
					break;
			}
		}

		private GasType MapToFlowLabGasType(RemoteObjects.EnumIdentifiers.GasType citrexGasType)
		{
			// A plain numeric cast with no range check, so a value with no named member passes
			// through as an unnamed enum value.
			return (GasType)citrexGasType;
		}

		private RemoteObjects.EnumIdentifiers.GasType MapToCitrexGasType(GasType flowLabGasType)
		{
			return (RemoteObjects.EnumIdentifiers.GasType)flowLabGasType;
		}

		private VolumeStandard MapToFlowLabVolumeStandard(RemoteObjects.EnumIdentifiers.VolumeStandard citrexVolumeStandard)
		{
			return (VolumeStandard)citrexVolumeStandard;
		}

		private RemoteObjects.EnumIdentifiers.VolumeStandard MapToCitrexVolumeStandard(VolumeStandard flowLabVolumeStandard)
		{
			return (RemoteObjects.EnumIdentifiers.VolumeStandard)flowLabVolumeStandard;
		}

		private GasType MapToFlowLabGasType(RemoteObjects.EnumIdentifiers.UlfGasType ulfGasType)
		{
			// Goes from the Ulf enum to its name, parses that name as the device GasType, then
			// casts numerically. A Ulf value with no named member becomes a digit string, which
			// Enum.Parse accepts as a number.
			return (GasType)Enum.Parse(typeof(RemoteObjects.EnumIdentifiers.GasType), ulfGasType.ToString());
		}

		private RemoteObjects.EnumIdentifiers.UlfGasType MapToUlfGasType(GasType flowLabGasType)
		{
			// Goes from the application enum by cast to the device GasType, then by name to
			// UlfGasType.
			return (RemoteObjects.EnumIdentifiers.UlfGasType)Enum.Parse(typeof(RemoteObjects.EnumIdentifiers.UlfGasType), ((RemoteObjects.EnumIdentifiers.GasType)flowLabGasType).ToString());
		}

		private VolumeStandard MapToFlowLabVolumeStandard(RemoteObjects.EnumIdentifiers.UlfVolumeStandard ulfVolumeStandard)
		{
			// Same name-based route as the Ulf gas type mapping, so the Ulf and device
			// volume-standard member names must match.
			return (VolumeStandard)Enum.Parse(typeof(RemoteObjects.EnumIdentifiers.VolumeStandard), ulfVolumeStandard.ToString());
		}

		private RemoteObjects.EnumIdentifiers.UlfVolumeStandard MapToUlfVolumeStandard(VolumeStandard flowLabVolumeStandard)
		{
			return (RemoteObjects.EnumIdentifiers.UlfVolumeStandard)Enum.Parse(typeof(RemoteObjects.EnumIdentifiers.UlfVolumeStandard), ((RemoteObjects.EnumIdentifiers.VolumeStandard)flowLabVolumeStandard).ToString());
		}

		private TriggerModeId MapToFlowLabTriggerMode(RemoteObjects.EnumIdentifiers.TriggerMode citrexTriggerMode)
		{
			return (TriggerModeId)citrexTriggerMode;
		}

		private RemoteObjects.EnumIdentifiers.TriggerMode MapToCitrexTriggerMode(TriggerModeId flowLabTriggerMode)
		{
			return (RemoteObjects.EnumIdentifiers.TriggerMode)flowLabTriggerMode;
		}

		private BaseFlowModeId MapToFlowLabBaseflowMode(RemoteObjects.EnumIdentifiers.BaseFlowMode citrexBaseflowMode)
		{
			return (BaseFlowModeId)citrexBaseflowMode;
		}

		private RemoteObjects.EnumIdentifiers.BaseFlowMode MapToCitrexBaseflowMode(BaseFlowModeId flowLabBaseflowMode)
		{
			return (RemoteObjects.EnumIdentifiers.BaseFlowMode)flowLabBaseflowMode;
		}

		/// <summary>
		/// Only the trigger object for the device's current mode saves its settings. A null slot or
		/// any other mode does nothing.
		/// </summary>
		private void SaveActiveTriggerConfigToDeviceSettings()
		{
			switch (m_measurementSettings.DeviceTriggerMode)
			{
				case RemoteObjects.EnumIdentifiers.TriggerMode.Adult:
					if (m_triggerConfig.DeviceAdultTrigger != null)
					{
						m_triggerConfig.DeviceAdultTrigger.SaveDeviceSettings();
					}
					break;
				case RemoteObjects.EnumIdentifiers.TriggerMode.HighFreq:
					if (m_triggerConfig.DeviceHighFrequencyTrigger != null)
					{
						m_triggerConfig.DeviceHighFrequencyTrigger.SaveDeviceSettings();
					}
					break;
				case RemoteObjects.EnumIdentifiers.TriggerMode.Pediatric:
					if (m_triggerConfig.DevicePediatricTrigger != null)
					{
						m_triggerConfig.DevicePediatricTrigger.SaveDeviceSettings();
					}
					break;
			}
		}

		/// <summary>
		/// Returns false when the active slot is null or the mode is not one of the three. Callers
		/// treat that as a difference and go on to send or save.
		/// </summary>
		private bool ActiveTriggerEqualsDevieSettings()
		{
			switch (m_measurementSettings.DeviceTriggerMode)
			{
				case RemoteObjects.EnumIdentifiers.TriggerMode.Adult:
					return m_triggerConfig.DeviceAdultTrigger != null && m_triggerConfig.DeviceAdultTrigger.EqualsDeviceSettings();

				case RemoteObjects.EnumIdentifiers.TriggerMode.HighFreq:
					return m_triggerConfig.DeviceHighFrequencyTrigger != null && m_triggerConfig.DeviceHighFrequencyTrigger.EqualsDeviceSettings();

				case RemoteObjects.EnumIdentifiers.TriggerMode.Pediatric:
					return m_triggerConfig.DevicePediatricTrigger != null && m_triggerConfig.DevicePediatricTrigger.EqualsDeviceSettings();

				default:
					return false;
			}
		}
	}
}
