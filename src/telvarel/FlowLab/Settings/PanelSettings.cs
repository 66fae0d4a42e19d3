/*
 * Holds the settings of one panel that shows two curves, with one object per integer id. The
 * constructor registers the panel keys and the keys of each curve, and then adds the defaults.
 * Each curve's default unit is derived from that curve's default measurement value. It then adds
 * upper bounds and calls LoadFromFile. GetInstance caches one object per id in s_instance, and
 * GetName appends the id to "PanelSetting", so that panels with different ids have different
 * names.
 */
using System.Collections;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Settings
{
	// Panel with two curves
	class PanelSettings : SettingsAbs
	{
		// constructor
		#region constructor

		PanelSettings(int id)
		{
			m_id = id;

			//registering all keys
			m_keys.Add(KEY_PANEL_VISIBLE);
			m_keys.Add(KEY_TITLE);
			m_keys.Add(KEY_BACKCOLOR_COLOR);
			m_keys.Add(KEY_GRIDLINE_COLOR);
			m_keys.Add(KEY_LOOP);
			m_keys.Add(KEY_CURVE1_VISIBLE);
			m_keys.Add(KEY_CURVE1_ID);
			m_keys.Add(KEY_CURVE1_UNIT_ID);
			m_keys.Add(KEY_CURVE1_MIN);
			m_keys.Add(KEY_CURVE1_SPAN);
			m_keys.Add(KEY_CURVE1_GRID);
			m_keys.Add(KEY_CURVE1_COLOR);
			m_keys.Add(KEY_CURVE1_STYLE);
			m_keys.Add(KEY_CURVE2_VISIBLE);
			m_keys.Add(KEY_CURVE2_ID);
			m_keys.Add(KEY_CURVE2_UNIT_ID);
			m_keys.Add(KEY_CURVE2_MIN);
			m_keys.Add(KEY_CURVE2_SPAN);
			m_keys.Add(KEY_CURVE2_GRID);
			m_keys.Add(KEY_CURVE2_COLOR);
			m_keys.Add(KEY_CURVE2_STYLE);

			// default values 
			m_defaultValues.Add(KEY_PANEL_VISIBLE, true);
			m_defaultValues.Add(KEY_LOOP, false);
			// Curve 1 defaults to the FLOW_HIGH measurement value and curve 2 to CO2_IRMA. The
			// unit defaults below are derived from these two entries.
			m_defaultValues.Add(KEY_CURVE1_ID, (int)MeasurementValueId.FLOW_HIGH);
			m_defaultValues.Add(KEY_CURVE2_ID, (int)MeasurementValueId.CO2_IRMA);
			m_defaultValues.Add(KEY_CURVE1_STYLE, 1);
			m_defaultValues.Add(KEY_CURVE2_STYLE, 1);
			m_defaultValues.Add(KEY_CURVE1_VISIBLE, true);
			m_defaultValues.Add(KEY_CURVE2_VISIBLE, true);
			m_defaultValues.Add(KEY_CURVE1_COLOR, "0xffff0000"); //red
			m_defaultValues.Add(KEY_CURVE2_COLOR, "0xff00ff00"); //green 
			m_defaultValues.Add(KEY_CURVE1_GRID, true);
			m_defaultValues.Add(KEY_CURVE2_GRID, true);
			// Each curve's axis starts at 0.0 with a span of 1.0.
			m_defaultValues.Add(KEY_CURVE1_MIN, 0.0);
			m_defaultValues.Add(KEY_CURVE1_SPAN, 1.0);
			m_defaultValues.Add(KEY_CURVE2_MIN, 0.0);
			m_defaultValues.Add(KEY_CURVE2_SPAN, 1.0);

			//units (have to added before visiblecurves)
			string[] unitSet = UnitCollection.getInstance().GetUnitStringSet((MeasurementValueId)m_defaultValues[KEY_CURVE1_ID]);
			// The unit list for curve 1's default measurement value is fetched, and its first
			// string is turned back into a unit id. The list must therefore hold at least one
			// entry, or indexing [0] throws.
			int index = (int)UnitCollection.getInstance().GetUnitId(unitSet[0]); //first unit is default
			m_defaultValues.Add(KEY_CURVE1_UNIT_ID, index);
			// Curve 2 uses the same steps with its own default measurement value. The unitSet and
			// index variables are reused, and each value is added to the defaults before they are
			// overwritten.
			unitSet = UnitCollection.getInstance().GetUnitStringSet((MeasurementValueId)m_defaultValues[KEY_CURVE2_ID]);
			index = (int)UnitCollection.getInstance().GetUnitId(unitSet[0]); //first unit is default
			m_defaultValues.Add(KEY_CURVE2_UNIT_ID, index);
			
			// maximums
			m_maxRange.Add(KEY_PANEL_VISIBLE, false);
			m_maxRange.Add(KEY_LOOP, false);
			// The curve id and unit id bounds equal MEASURE_VALUE_COUNTER and UNIT_COUNTER, not
			// one less.
			m_maxRange.Add(KEY_CURVE1_ID, MeasurementValueCollection.MEASURE_VALUE_COUNTER);
			m_maxRange.Add(KEY_CURVE2_ID, MeasurementValueCollection.MEASURE_VALUE_COUNTER);
			// Both curve styles default to 1 with an upper bound of 6.
			m_maxRange.Add(KEY_CURVE1_STYLE, 6);
			m_maxRange.Add(KEY_CURVE2_STYLE, 6);
			m_maxRange.Add(KEY_CURVE1_VISIBLE, true);
			m_maxRange.Add(KEY_CURVE2_VISIBLE, true);
			m_maxRange.Add(KEY_CURVE1_UNIT_ID, UnitCollection.UNIT_COUNTER);
			m_maxRange.Add(KEY_CURVE2_UNIT_ID, UnitCollection.UNIT_COUNTER);
			m_maxRange.Add(KEY_CURVE1_COLOR, (ulong)0xffffffff);
			m_maxRange.Add(KEY_CURVE2_COLOR, (ulong)0xffffffff);
			m_maxRange.Add(KEY_CURVE1_GRID, true);
			m_maxRange.Add(KEY_CURVE2_GRID, true);
			// 1000 * 1000.0 is 1,000,000.0, the same bound for both the minimum and the span of
			// each curve.
			m_maxRange.Add(KEY_CURVE1_MIN, 1000*1000.0);
			m_maxRange.Add(KEY_CURVE1_SPAN, 1000 * 1000.0);
			m_maxRange.Add(KEY_CURVE2_MIN, 1000 * 1000.0);
			m_maxRange.Add(KEY_CURVE2_SPAN, 1000 * 1000.0);
			
			// Runs after every default and bound above has been registered.
			LoadFromFile();
		}

		public static PanelSettings GetInstance(int id)
		{
			// Unknown ids construct a new PanelSettings, which also loads it; known ids get the
			// object already stored.
			if (!s_instance.ContainsKey(id))
			{
				s_instance[id] = new PanelSettings(id);
			}
			return (PanelSettings)s_instance[id];
		}

		#endregion

		// name of settings, needed because we have mutiple
		public override string GetName() { return SETTING_NAME + m_id; }

		// custom settings?
		public override bool IsCustomSetting(string key)
		{
			// The empty key is the only one reported as not custom.
			switch (key)
			{
				case "":
					return false;
			}
			return true;
		}
 
		readonly int m_id;
		public const string SETTING_NAME = "PanelSetting";
		public const string KEY_PANEL_VISIBLE = "Panel_Visible"; 
		public const string KEY_TITLE = "Title";
		public const string KEY_BACKCOLOR_COLOR = "Backcolor_Color";
		public const string KEY_GRIDLINE_COLOR = "Gridline_Color";
		public const string KEY_LOOP = "Loop";
		public const string KEY_CURVE1_VISIBLE = "Curve1_Visible";
		public const string KEY_CURVE1_ID = "Curve1_ID";
		public const string KEY_CURVE1_UNIT_ID = "Curve1_Unit_ID";
		public const string KEY_CURVE1_MIN = "Curve1_Min";
		public const string KEY_CURVE1_SPAN = "Curve1_Span";
		public const string KEY_CURVE1_GRID = "Curve1_Grid";
		public const string KEY_CURVE1_COLOR = "Curve1_Color";
		public const string KEY_CURVE1_STYLE = "Curve1_Style";
		public const string KEY_CURVE2_VISIBLE = "Curve2_Visible";
		public const string KEY_CURVE2_ID = "Curve2_ID";
		public const string KEY_CURVE2_UNIT_ID = "Curve2_Unit_ID";
		public const string KEY_CURVE2_MIN = "Curve2_Min";
		public const string KEY_CURVE2_SPAN = "Curve2_Span";
		public const string KEY_CURVE2_GRID = "Curve2_Grid";
		public const string KEY_CURVE2_COLOR = "Curve2_Color";
		public const string KEY_CURVE2_STYLE = "Curve2_Style";
		static readonly Hashtable s_instance = new Hashtable();
	}
}
