/*
 * Keeps one settings object per trend index. Each object holds the visibility, measurement value,
 * unit, filter, position and color of one trend. GetInstance stores the objects in a static
 * Hashtable keyed by index and builds each one once. Its constructor registers six keys, their
 * defaults and ranges, then loads from file. GetName appends the index, so each instance has its
 * own name. Settings.cs works on indices 0 to 9.
 */
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Language;
using System.Windows.Forms;
using telvarel.FlowLab.Helper;
using System.Collections;

namespace telvarel.FlowLab.Settings {
    class TrendingSettings: SettingsAbs {

        #region constants
        /// <summary>
        /// Name in settings mapping
        /// </summary>
        public const string SETTING_NAME = "TrendingSetting";
        public const string KEY_TRENDING_VISIBLE = "Trending_Visible";
        public const string KEY_TRENDING_MEASVAL_ID = "Trending_MeasVal_ID";
        public const string KEY_TRENDING_UNIT_ID = "Trending_Unit_ID";
        public const string KEY_TRENDING_FILTER_ID = "Trending_Filter_ID";
        public const string KEY_TRENDING_POSITION = "Trending_Position";
        public const string KEY_TRENDING_COLOR = "Trending_Color";
        #endregion

        #region member
        /// <summary>
        /// The index this instance was created for; GetName appends it to the instance name.
        /// </summary>
        private readonly int m_id;
        private TrendingSettings(int id) {
            m_id = id;

            m_keys.Add(KEY_TRENDING_VISIBLE);
            m_keys.Add(KEY_TRENDING_MEASVAL_ID);
            m_keys.Add(KEY_TRENDING_UNIT_ID);
            m_keys.Add(KEY_TRENDING_FILTER_ID);
            m_keys.Add(KEY_TRENDING_POSITION);
            m_keys.Add(KEY_TRENDING_COLOR);

            // default values
            m_defaultValues.Add(KEY_TRENDING_MEASVAL_ID, 1);
            m_defaultValues.Add(KEY_TRENDING_COLOR, "0xffff0000");
            m_defaultValues.Add(KEY_TRENDING_FILTER_ID, 0);
            // The unit default comes from the measurement value default added above, unboxed to
            // MeasurementValueId. Moving this line above the KEY_TRENDING_MEASVAL_ID default would
            // make the lookup fail, because no entry would exist yet.
            m_defaultValues.Add(KEY_TRENDING_UNIT_ID, UnitCollection.getInstance().GetDefaultUnit((MeasurementValueId)m_defaultValues[KEY_TRENDING_MEASVAL_ID]));
            m_defaultValues.Add(KEY_TRENDING_VISIBLE, true);
            m_defaultValues.Add(KEY_TRENDING_POSITION, 0);

            // max ranges
            m_maxRange.Add(KEY_TRENDING_MEASVAL_ID, MeasurementValueCollection.MEASURE_VALUE_COUNTER);
            // The color limit is uint.MaxValue, 4294967295, stored as a ulong.
            m_maxRange.Add(KEY_TRENDING_COLOR, (ulong)uint.MaxValue);
            m_maxRange.Add(KEY_TRENDING_FILTER_ID, 5);
            m_maxRange.Add(KEY_TRENDING_UNIT_ID, UnitCollection.UNIT_COUNTER);
            m_maxRange.Add(KEY_TRENDING_VISIBLE, true);
            m_maxRange.Add(KEY_TRENDING_POSITION, 10);

            // load file
            LoadFromFile();

        }
        #endregion


        #region implementation
        /// <summary>
        /// Maps an int index to its TrendingSettings instance and is shared by all callers.
        /// </summary>
        private static readonly Hashtable s_instance = new Hashtable();
        /// <summary>
        /// Creates and loads an instance the first time an index is asked for. For example, two
        /// calls with 3 return the same object. Any int is accepted as an index.
        /// </summary>
        public static TrendingSettings GetInstance(int id) {
            if (!s_instance.ContainsKey(id))
                s_instance[id] = new TrendingSettings(id);
            return (TrendingSettings)s_instance[id];
        }

        /// <summary>
        /// Appends the index to SETTING_NAME. For example, index 3 gives "TrendingSetting3".
        /// </summary>
        public override string GetName() {
            return SETTING_NAME+m_id.ToString();
        }

        /// <summary>
        /// Only the empty string returns false, so every real key counts as a custom setting.
        /// </summary>
        public override bool IsCustomSetting(string key) {
            switch (key) {
                case "":
                    return false;
                default:
                    return true;
            }
        }
        #endregion


    }
}
