/*
 * Holds the single trigger configuration: the source, the trigger level, the pretrigger and the
 * slope direction. getInstance creates it on first use. The private constructor registers the four
 * keys, their defaults and upper bounds, then loads from file. IsCustomSetting returns false for
 * all four keys.
 */
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Settings {
    class TriggerSettings: SettingsAbs {

        #region constants
        /// <summary>
        /// Name in settings mapping
        /// </summary>
        public const string SETTING_NAME = "TriggerSetting";
        /// <summary>
        /// The slash is part of the key text itself.
        /// </summary>
        public const string KEY_SOURCE_PANELCURVE = "Source_Panel/Curve";
        public const string KEY_TRIGGERLEVEL = "Triggerlevel";
        public const string KEY_PRETRIGGER = "Pretrigger";
        public const string KEY_POSSLOPE = "PosSlope";

        #endregion

        #region member
        static TriggerSettings s_Instance;
        #endregion

        #region implementation
        /// <summary>
        /// The first call builds and loads the instance; later calls return the same object.
        /// </summary>
        public static TriggerSettings getInstance() {
            if (s_Instance == null)
                s_Instance = new TriggerSettings();
            return s_Instance;
        }
        private TriggerSettings() {

            // keys
            m_keys.Add(KEY_SOURCE_PANELCURVE);
            m_keys.Add(KEY_TRIGGERLEVEL);
            m_keys.Add(KEY_PRETRIGGER);
            m_keys.Add(KEY_POSSLOPE);

            // default values
            m_defaultValues.Add(KEY_SOURCE_PANELCURVE, 11);
            m_defaultValues.Add(KEY_TRIGGERLEVEL, 0.0);
            m_defaultValues.Add(KEY_PRETRIGGER, 0.0);
            m_defaultValues.Add(KEY_POSSLOPE, true);

            // max ranges
            m_maxRange.Add(KEY_SOURCE_PANELCURVE, 22);
            m_maxRange.Add(KEY_TRIGGERLEVEL, 100000.0);
            m_maxRange.Add(KEY_PRETRIGGER, 10.0);
            m_maxRange.Add(KEY_POSSLOPE, true);

            // load file
            LoadFromFile();
        }

        public override string GetName() {
            return SETTING_NAME;
        }

        /// <summary>
        /// Each of the four registered keys returns false. Any other string returns true.
        /// </summary>
        public override bool IsCustomSetting(string key) {
            if ((key == KEY_SOURCE_PANELCURVE) ||
                (key == KEY_TRIGGERLEVEL) ||
                (key == KEY_PRETRIGGER) ||
                (key == KEY_POSSLOPE))
                return false;
            return true;
        }


        #endregion

    }
}
