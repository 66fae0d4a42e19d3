using telvarel.FlowLab.Device.FlowAnalyser.Commands;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
	/// <summary>
	/// This class processes the device settings of the Options tabs and sends them to a connected
	/// FlowAnalyser, one CmdSetSettings for each setting that the command carries; settings it has
	/// no case for stay unsent.
	/// </summary>
	internal class FlowAnalyserSettingsHandler : SettingListenerIfc
	{
		private readonly DeviceAgentIfc m_connectionState;
		private readonly ConnectionController m_connectionController;

		#region constructor
		public FlowAnalyserSettingsHandler(DeviceAgentIfc connectionState)
		{
			m_connectionState = connectionState;
			m_connectionController = ConnectionController.GetInstance();
		}
		#endregion

		#region SettingProcessIfc impl
		/// <summary>
		/// Start and Stop must be called in pairs or the handler is attached twice.
		/// </summary>
		public void Start()
		{
			DeviceSettings.GetInstance().AddSettingListener(this);
			TriggerSettings.getInstance().AddSettingListener(this);
		}

		public void Stop()
		{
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
			// While disconnected nothing is sent.
			if (!m_connectionState.IsConnected)
			{
				return;
			}

			DeviceSettings settings = DeviceSettings.GetInstance();
			CmdSetSettings command;
			switch (setting)
			{
				case "TriggerRespMode":
					command = new CmdSetSettings((int)ParameterId.TriggerRespMode);
					command.SetTriggerRespModeArguments(settings.GetIntValue(setting));
					break;

				// A saved trigger announces TriggerDelay once all its values are stored, so the
				// whole trigger configuration goes out then.
				case "TriggerDelay":
					command = new CmdSetSettings((int)ParameterId.TriggerVolume);
					command.SetTriggerVolumeArguments(settings.GetIntValue("TriggerSource"), settings.GetIntValue("TriggerStartSignal"),
						settings.GetIntValue("TriggerStopSignal"), settings.GetIntValue("TriggerStartValue"), settings.GetIntValue("TriggerStopValue"),
						settings.GetIntValue("TriggerStartEdge"), settings.GetIntValue("TriggerStopEdge"), settings.GetIntValue("TriggerDelay"));
					break;

				// Value and enable flag are always sent together. The settings keep the value in
				// tenths of l/min, the unit the device takes.
				case "BaseflowValue":
				case "BaseflowEnabled":
					command = new CmdSetSettings((int)ParameterId.Baseflow);
					command.SetBaseflowArguments(settings.GetIntValue("BaseflowValue"), settings.GetIntValue("BaseflowEnabled"));
					break;

				case "IrmaPrimaryAgentId":
				case "IrmaSecondaryAgentId":
					command = new CmdSetSettings((int)ParameterId.IrmaAgent);
					command.SetIrmaAgentArguments(settings.GetIntValue("IrmaPrimaryAgentId"), settings.GetIntValue("IrmaSecondaryAgentId"));
					break;

				// The custom gas is written density, viscosity, coefficient; the coefficient
				// completes it. Each value goes in the device scale of its setting.
				case "Gas_CustomGasViscosityCoefficient":
					command = new CmdSetSettings((int)ParameterId.CustomGas);
					command.SetCustomGasArguments(settings.GetDeviceValueFromFloat("Gas_CustomGasDensity"), settings.GetDeviceValueFromFloat("Gas_CustomGasViscosity"),
						settings.GetDeviceValueFromFloat(setting));
					break;

				default:
					return;
			}

			// The controller takes the reply, as it does for its live check.
			m_connectionController.SendCommand(command, m_connectionController);
		}
		#endregion
	}
}
