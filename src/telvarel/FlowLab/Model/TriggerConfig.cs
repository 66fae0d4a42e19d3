/*
 * Holds eight integer trigger parameters as a value object and copies them to and from
 * DeviceSettings under keys that match the property names. Equals and GetHashCode cover all eight
 * fields, so EqualsDeviceSettings can compare the object against a temporary copy of the stored
 * values. Reset reads another set of keys formed by appending an affix. It changes only this
 * object; SaveDeviceSettings must be called to store the result.
 */
using System;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Model
{
	public class TriggerConfig
	{	
		public int TriggerSource { get; set; }
		public int TriggerStartSignal { get; set; }
		public int TriggerStopSignal { get; set; }
		public int TriggerStartValue { get; set; }
		public int TriggerStopValue { get; set; }
		public int TriggerStartEdge { get; set; }
		public int TriggerStopEdge { get; set; }
		public int TriggerDelay { get; set; }

		public TriggerConfig() { }

		public TriggerConfig(int triggerSource, int triggerStartSignal, int triggerStopSignal, int triggerStartValue,
			int triggerStopValue, int triggerStartEdge, int triggerStopEdge, int triggerDelay)
		{
			TriggerSource = triggerSource;
			TriggerStartSignal = triggerStartSignal;
			TriggerStopSignal = triggerStopSignal;
			TriggerStartValue = triggerStartValue;
			TriggerStopValue = triggerStopValue;
			TriggerStartEdge = triggerStartEdge;
			TriggerStopEdge = triggerStopEdge;
			TriggerDelay = triggerDelay;
		}

		/// <summary>
		/// Checks for the same reference, then requires the exact same runtime type, so a subclass
		/// instance never equals a base instance. After that it compares the fields.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
				return false;
			if (this == obj)
				return true;
			if (obj.GetType() != GetType())
				return false;
			return Equals((TriggerConfig) obj);
		}

		/// <summary>
		/// Only reads the settings and compares them; neither this object nor the settings are
		/// changed.
		/// </summary>
		public bool EqualsDeviceSettings()
		{
			DeviceSettings dvcSettings = DeviceSettings.GetInstance();
			int source = dvcSettings.GetIntValue("TriggerSource");
			int start = dvcSettings.GetIntValue("TriggerStartSignal");
			int stop = dvcSettings.GetIntValue("TriggerStopSignal");
			int valueStart = dvcSettings.GetIntValue("TriggerStartValue");
			int valueStop = dvcSettings.GetIntValue("TriggerStopValue");
			int edgeStart = dvcSettings.GetIntValue("TriggerStartEdge");
			int edgeStop = dvcSettings.GetIntValue("TriggerStopEdge");
			int delay = dvcSettings.GetIntValue("TriggerDelay");
			TriggerConfig tmp = new TriggerConfig(source, start, stop, valueStart, valueStop, edgeStart, edgeStop, delay);
			return Equals(tmp);
		}

		/// <summary>
		/// All eight values are written before any listener is notified, so a listener that reads
		/// any trigger key sees the complete new set. Only the TriggerDelay and TriggerSource
		/// listeners are notified.
		/// </summary>
		public void SaveDeviceSettings()
		{
			DeviceSettings dvcSettings = DeviceSettings.GetInstance();
			dvcSettings.SetIntValue("TriggerSource", TriggerSource, false);
			dvcSettings.SetIntValue("TriggerStartSignal", TriggerStartSignal, false);
			dvcSettings.SetIntValue("TriggerStopSignal", TriggerStopSignal, false);
			dvcSettings.SetIntValue("TriggerStartValue", TriggerStartValue, false);
			dvcSettings.SetIntValue("TriggerStopValue", TriggerStopValue, false);
			dvcSettings.SetIntValue("TriggerStartEdge", TriggerStartEdge, false);
			dvcSettings.SetIntValue("TriggerStopEdge", TriggerStopEdge, false);
			dvcSettings.SetIntValue("TriggerDelay", TriggerDelay, false);
			dvcSettings.NotifySettingListener("TriggerDelay");
			dvcSettings.NotifySettingListener("TriggerSource");
			string message = string.Format("Save trigger settings ({0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}",
				TriggerSource, TriggerStartSignal, TriggerStopSignal, TriggerStartValue,
				TriggerStopValue, TriggerStartEdge, TriggerStopEdge, TriggerDelay);
			DebugOutput.WriteDebugMessage(message, DebugLevel.Detail);
		}

		public void LoadDeviceSettings()
		{
			DeviceSettings dvcSettings = DeviceSettings.GetInstance();
			TriggerSource = dvcSettings.GetIntValue("TriggerSource");
			TriggerStartSignal = dvcSettings.GetIntValue("TriggerStartSignal");
			TriggerStopSignal = dvcSettings.GetIntValue("TriggerStopSignal");
			TriggerStartValue = dvcSettings.GetIntValue("TriggerStartValue");
			TriggerStopValue = dvcSettings.GetIntValue("TriggerStopValue");
			TriggerStartEdge = dvcSettings.GetIntValue("TriggerStartEdge");
			TriggerStopEdge = dvcSettings.GetIntValue("TriggerStopEdge");
			TriggerDelay = dvcSettings.GetIntValue("TriggerDelay");
		}

		/// <summary>
		/// The signals must be read before the values, because the value keys contain the signal
		/// cast to TriggerSignalId and turned into a string. That gives the enum member name, or
		/// the plain number if the value is not defined. For example, "TriggerStartValue" + name +
		/// affix.
		/// </summary>
		public void Reset(string affix)
		{
			DeviceSettings dvcSettings = DeviceSettings.GetInstance();
			TriggerSource = dvcSettings.GetIntValue("TriggerSource" + affix);
			TriggerStartSignal = dvcSettings.GetIntValue("TriggerStartSignal" + affix);
			TriggerStopSignal = dvcSettings.GetIntValue("TriggerStopSignal" + affix);
			TriggerStartValue = dvcSettings.GetIntValue(
				"TriggerStartValue" + ((TriggerSignalId) TriggerStartSignal) + affix);
			TriggerStopValue = dvcSettings.GetIntValue(
				"TriggerStopValue" + ((TriggerSignalId) TriggerStopSignal) + affix);
			TriggerStartEdge = dvcSettings.GetIntValue("TriggerStartEdge" + affix);
			TriggerStopEdge = dvcSettings.GetIntValue("TriggerStopEdge" + affix);
			TriggerDelay = dvcSettings.GetIntValue("TriggerDelay" + affix);
		}

		/// <summary>
		/// Combines the same eight fields that Equals compares, so equal configs hash the same. The
		/// unchecked block lets the multiplication by 397 wrap on overflow instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int result = TriggerSource;
				result = (result*397) ^ TriggerStartSignal;
				result = (result*397) ^ TriggerStopSignal;
				result = (result*397) ^ TriggerStartValue;
				result = (result*397) ^ TriggerStopValue;
				result = (result*397) ^ TriggerStartEdge;
				result = (result*397) ^ TriggerStopEdge;
				result = (result*397) ^ TriggerDelay;
				return result;
			}
		}

		/// <summary>
		/// Compares all eight fields. Both Equals(object) and EqualsDeviceSettings use this.
		/// </summary>
		protected bool Equals(TriggerConfig other)
		{
			return TriggerSource == other.TriggerSource
			       && TriggerStartSignal == other.TriggerStartSignal
			       && TriggerStopSignal == other.TriggerStopSignal
			       && TriggerStartValue == other.TriggerStartValue
			       && TriggerStopValue == other.TriggerStopValue
			       && TriggerStartEdge == other.TriggerStartEdge
			       && TriggerStopEdge == other.TriggerStopEdge
			       && TriggerDelay == other.TriggerDelay;
		}
	}
}
