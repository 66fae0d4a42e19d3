/*
 * Holds the settings of one numeric display, with one cached object per integer id. Construction
 * registers the keys and adds defaults and maximums, deriving the default unit from the default
 * measurement value, and then calls LoadFromFile. GetInstance hands out the object for an id, and
 * GetName tells ids apart, for example id 2 gives "NumericSetting2".
 */
using System.Collections;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Settings
{
	// Mode Numeric
	class NumericSettings : SettingsAbs
	{
		// constructor
		#region constructor

		NumericSettings(int id)
		{
			m_id = id;

			//registering all keys
			m_keys.Add(KEY_NUM_VISIBLE);
			m_keys.Add(KEY_NUM_MEASVAL_ID);
			m_keys.Add(KEY_NUM_UNIT_ID);
			m_keys.Add(KEY_FILTER_ID);
			m_keys.Add(KEY_NUM_POSITION);
			m_keys.Add(KEY_NUM_SETPOINT);
			m_keys.Add(KEY_NUM_LIMITLO);
			m_keys.Add(KEY_NUM_LIMITHI);
			m_keys.Add(KEY_NUM_COLOR);

			// default values for curve Flow
			m_defaultValues.Add(KEY_NUM_MEASVAL_ID, (int)MeasurementValueId.FLOW_HIGH);
			m_defaultValues.Add(KEY_NUM_COLOR, "0xffff0000"); //red
			m_defaultValues.Add(KEY_FILTER_ID, (int)FilterId.cut_off_A);
			// Reads the measurement default added above, so the measurement entry must come first
			// in the constructor.
			m_defaultValues.Add(KEY_NUM_UNIT_ID,
			                    UnitCollection.getInstance().GetDefaultUnit((MeasurementValueId)m_defaultValues[KEY_NUM_MEASVAL_ID]));
			m_defaultValues.Add(KEY_NUM_VISIBLE, true);
			m_defaultValues.Add(KEY_NUM_POSITION, 0);
			
			// maximums
			m_maxRange.Add(KEY_NUM_MEASVAL_ID, MeasurementValueCollection.MEASURE_VALUE_COUNTER - 1);
			m_maxRange.Add(KEY_NUM_COLOR, (ulong)0xffffffff);
			m_maxRange.Add(KEY_FILTER_ID, (int) FilterId.cut_off_G);
			m_maxRange.Add(KEY_NUM_UNIT_ID, UnitCollection.UNIT_COUNTER-1);
			m_maxRange.Add(KEY_NUM_VISIBLE, true);
			m_maxRange.Add(KEY_NUM_POSITION, 10);

			// Called once all keys, defaults and maximums are in place.
			LoadFromFile();
		}

		public static NumericSettings GetInstance(int id)
		{
			// The first request for an id constructs and loads an instance; later requests return
			// that same object from s_instance.
			if (!s_instance.ContainsKey(id))
			{
				s_instance[id] = new NumericSettings(id);
			}
			return (NumericSettings)s_instance[id];
		}

		#endregion

		// name of settings, needed because we have mutiple
		public override string GetName() { return SETTING_NAME + m_id; }

		// custom settings?
		public override bool IsCustomSetting(string key)
		{
			// Returns false only for the empty string and true for every other key.
			switch (key)
			{
				case "":
					return false;
			}
			return true;
		}

		readonly int m_id;
		public const string SETTING_NAME = "NumericSetting";
		public const string KEY_NUM_VISIBLE = "Num_Visible";
		public const string KEY_NUM_MEASVAL_ID = "Num_MeasVal_ID";
		public const string KEY_NUM_UNIT_ID = "Num_Unit_ID";
		public const string KEY_FILTER_ID = "Filter_ID";
		public const string KEY_NUM_POSITION = "Num_Position";
		public const string KEY_NUM_SETPOINT = "Num_Setpoint";
		public const string KEY_NUM_LIMITLO = "Num_LimitLo";
		public const string KEY_NUM_LIMITHI = "Num_LimitHi";
		public const string KEY_NUM_COLOR = "Num_Color";

		static readonly Hashtable s_instance = new Hashtable();

	}
}
