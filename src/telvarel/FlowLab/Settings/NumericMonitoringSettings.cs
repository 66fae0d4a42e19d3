/*
 * Keeps the options of one numeric monitoring display, with one object per integer id. The private
 * constructor registers the option keys, adds default values and upper bounds, and then calls
 * LoadFromFile. GetInstance builds the object the first time an id is requested and returns that
 * same object on later calls. GetName joins the fixed prefix with the id, so displays with
 * different ids have different names.
 */
using System.Collections;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Settings
{
	// Mode Numeric
	class NumericMonitoringSettings : SettingsAbs
	{
		// constructor
		#region constructor

		NumericMonitoringSettings(int id)
		{
			m_id = id;

			//registering all keys
			m_keys.Add(KEY_NUMMONITORING_VISIBLE);
			m_keys.Add(KEY_NUMMONITORING_MEASVAL_ID);
			m_keys.Add(KEY_NUMMONITORING_UNIT_ID);
			m_keys.Add(KEY_NUMMONITORING_FILTER_ID);
			m_keys.Add(KEY_NUMMONITORING_POSITION);
			m_keys.Add(KEY_NUMMONITORING_SETPOINT);
			m_keys.Add(KEY_NUMMONITORING_LIMITLO);
			m_keys.Add(KEY_NUMMONITORING_LIMITHI);
			m_keys.Add(KEY_NUMMONITORING_COLOR);

			// default values for curve Flow
			m_defaultValues.Add(KEY_NUMMONITORING_MEASVAL_ID, (int)MeasurementValueId.FLOW_HIGH);
			m_defaultValues.Add(KEY_NUMMONITORING_COLOR, "0xffff0000"); //red
			m_defaultValues.Add(KEY_NUMMONITORING_FILTER_ID, (int)FilterId.cut_off_A);
			// The default unit comes from the default measurement value added just above, so that
			// entry must already exist when this line runs. Changing the default measurement value
			// therefore also changes this default unit.
			m_defaultValues.Add(KEY_NUMMONITORING_UNIT_ID,
			                    UnitCollection.getInstance().GetDefaultUnit((MeasurementValueId)m_defaultValues[KEY_NUMMONITORING_MEASVAL_ID]));
			m_defaultValues.Add(KEY_NUMMONITORING_VISIBLE, true);
			m_defaultValues.Add(KEY_NUMMONITORING_POSITION, 0);
			
			// maximums
			m_maxRange.Add(KEY_NUMMONITORING_MEASVAL_ID, MeasurementValueCollection.MEASURE_VALUE_COUNTER);
			// The color bound is a ulong, while the color default above is a hex string, so the
			// two entries for this key hold different types.
			m_maxRange.Add(KEY_NUMMONITORING_COLOR, (ulong)0xffffffff);
			m_maxRange.Add(KEY_NUMMONITORING_FILTER_ID, (int) FilterId.cut_off_G);
			m_maxRange.Add(KEY_NUMMONITORING_UNIT_ID, UnitCollection.UNIT_COUNTER);
			m_maxRange.Add(KEY_NUMMONITORING_VISIBLE, true);
			m_maxRange.Add(KEY_NUMMONITORING_POSITION, 10);

			// This is the last step of construction, so every key, default and maximum is
			// registered before LoadFromFile runs.
			LoadFromFile();
		}

		public static NumericMonitoringSettings GetInstance(int id)
		{
			// Instances are cached in s_instance by id. An unknown id creates a new object, which
			// also loads it; a known id returns the cached object without reloading.
			if (!s_instance.ContainsKey(id))
			{
				s_instance[id] = new NumericMonitoringSettings(id);
			}
			return (NumericMonitoringSettings)s_instance[id];
		}

		#endregion

		// name of settings, needed because we have mutiple
		public override string GetName() { return SETTING_NAME + m_id; }

		// custom settings?
		public override bool IsCustomSetting(string key)
		{
			// Only the empty key counts as not custom. Every other key returns true, including
			// each key registered in the constructor.
			switch (key)
			{
				case "":
					return false;
			}
			return true;
		}

		readonly int m_id;
		public const string SETTING_NAME = "NumericMonitoringSetting";
		public const string KEY_NUMMONITORING_VISIBLE = "NumMonitoring_Visible";
		public const string KEY_NUMMONITORING_MEASVAL_ID = "NumMonitoring_MeasVal_ID";
		public const string KEY_NUMMONITORING_UNIT_ID = "NumMonitoring_Unit_ID";
		public const string KEY_NUMMONITORING_FILTER_ID = "NumMonitoring_Filter_ID";
		public const string KEY_NUMMONITORING_POSITION = "NumMonitoring_Position";
		public const string KEY_NUMMONITORING_SETPOINT = "NumMonitoring_Setpoint";
		public const string KEY_NUMMONITORING_LIMITLO = "NumMonitoring_LimitLo";
		public const string KEY_NUMMONITORING_LIMITHI = "NumMonitoring_LimitHi";
		public const string KEY_NUMMONITORING_COLOR = "NumMonitoring_Color";

		static readonly Hashtable s_instance = new Hashtable();

	}
}
