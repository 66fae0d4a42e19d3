/*
 * Holds the process-wide session state: main window geometry, trend recording and display options,
 * operation mode, current view and the custom gas entries. The first getInstance call runs the
 * private constructor. It registers 44 keys, gives defaults to some of them, gives upper bounds to
 * a subset, and then loads values through the inherited LoadFromFile. Every later call returns
 * that same object. IsCustomSetting puts a fixed group of layout and mode keys on one side and
 * every other key on the other. SettingsFactory hands out this object under SETTING_NAME.
 */
using telvarel.FlowLab.Helper;
using System.Windows.Forms;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Settings {
    class SessionSettings: SettingsAbs {

        #region constants
        /// <summary>
        /// Name in settings mapping
        /// </summary>
        public const string SETTING_NAME = "SessionSettings";
        /// <summary>
        /// Each KEY_ constant is registered once in the constructor. Its string value is the exact
        /// key text that the inherited code and other callers receive, so changing a value changes
        /// which entry that key matches.
        /// </summary>
        public const string KEY_FORMMAIN_LEFT = "FormMain_Left";
        public const string KEY_FORMMAIN_TOP = "FormMain_Top";
        public const string KEY_FORMMAIN_WIDTH = "FormMain_Width";
        public const string KEY_FORMMAIN_HEIGHT = "FormMain_Height";
        public const string KEY_FORMMAIN_WINDOWSTATE = "FormMain_WindowState";
        public const string KEY_LEFTBAR_WIDTH = "LeftBar_Width";
        public const string KEY_TRENDRECHOURS = "TrendRecHours";
        public const string KEY_TRENDRECMINUTES = "TrendRecMinutes";
        public const string KEY_TRENDRECINTERVALLMINUTES = "TrendRecIntervallMinutes";
        public const string KEY_TRENDRECINTERVALLSECONDS = "TrendRecIntervallSeconds";
        public const string KEY_TRENDXRESOLUTION = "TrendXResolution";
        public const string KEY_TRENDSTARTTIME = "TrendStartTime";
        public const string KEY_TREND_TITLE = "Trend_Title";
        public const string KEY_TREND_BACKCOLOR_COLOR = "Trend_Backcolor_Color";
        public const string KEY_TREND_GRIDLINE_COLOR = "Trend_Gridline_Color";
        public const string KEY_CUSTOMCOLORS = "CustomColors";
        public const string KEY_AUTOSCALE = "Autoscale";
        public const string KEY_OPERATIONMODE = "OperationMode";
        public const string KEY_CURRENTVIEW = "CurrentView";
        /// <summary>
        /// Ten numbered custom gas slots, each defaulting to an empty string.
        /// </summary>
        public const string KEY_CUSTOMGAS_CUSTOM1 = "CustomGas_Custom1";
        public const string KEY_CUSTOMGAS_CUSTOM2 = "CustomGas_Custom2";
        public const string KEY_CUSTOMGAS_CUSTOM3 = "CustomGas_Custom3";
        public const string KEY_CUSTOMGAS_CUSTOM4 = "CustomGas_Custom4";
        public const string KEY_CUSTOMGAS_CUSTOM5 = "CustomGas_Custom5";
        public const string KEY_CUSTOMGAS_CUSTOM6 = "CustomGas_Custom6";
        public const string KEY_CUSTOMGAS_CUSTOM7 = "CustomGas_Custom7";
        public const string KEY_CUSTOMGAS_CUSTOM8 = "CustomGas_Custom8";
        public const string KEY_CUSTOMGAS_CUSTOM9 = "CustomGas_Custom9";
        public const string KEY_CUSTOMGAS_CUSTOM10 = "CustomGas_Custom10";
        /// <summary>
        /// Five named gases plus ten numbered custom slots for the gas calculation, fifteen keys in
        /// all, each defaulting to an empty string.
        /// </summary>
        public const string KEY_CUSTOMGASCALC_N2 = "CustomGasCalc_N2";
        public const string KEY_CUSTOMGASCALC_O2 = "CustomGasCalc_O2";
        public const string KEY_CUSTOMGASCALC_CO2 = "CustomGasCalc_CO2";
        public const string KEY_CUSTOMGASCALC_HE = "CustomGasCalc_He";
        public const string KEY_CUSTOMGASCALC_N2O = "CustomGasCalc_N2O";
        public const string KEY_CUSTOMGASCALC_CUSTOM1 = "CustomGasCalc_Custom1";
        public const string KEY_CUSTOMGASCALC_CUSTOM2 = "CustomGasCalc_Custom2";
        public const string KEY_CUSTOMGASCALC_CUSTOM3 = "CustomGasCalc_Custom3";
        public const string KEY_CUSTOMGASCALC_CUSTOM4 = "CustomGasCalc_Custom4";
        public const string KEY_CUSTOMGASCALC_CUSTOM5 = "CustomGasCalc_Custom5";
        public const string KEY_CUSTOMGASCALC_CUSTOM6 = "CustomGasCalc_Custom6";
        public const string KEY_CUSTOMGASCALC_CUSTOM7 = "CustomGasCalc_Custom7";
        public const string KEY_CUSTOMGASCALC_CUSTOM8 = "CustomGasCalc_Custom8";
        public const string KEY_CUSTOMGASCALC_CUSTOM9 = "CustomGasCalc_Custom9";
        public const string KEY_CUSTOMGASCALC_CUSTOM10 = "CustomGasCalc_Custom10";
        #endregion

        #region member
        /// <summary>
        /// Cached single instance. It stays null until the first getInstance call and is never
        /// reset here.
        /// </summary>
        static SessionSettings s_Instance;
        #endregion

        #region implementation
        /// <summary>
        /// Creates the instance lazily, so the settings are first loaded on the first call, not
        /// when the program starts. Every later call returns the same object with whatever values
        /// it holds by then.
        /// </summary>
        public static SessionSettings getInstance() {
            if (s_Instance == null)
                s_Instance = new SessionSettings();
            return s_Instance;
        }
        /// <summary>
        /// Private so that getInstance is the only way to build the object. The order inside
        /// matters: keys, then defaults, then ranges, then loading, so the load runs with all three
        /// tables already filled.
        /// </summary>
        private SessionSettings() {

            // keys
            m_keys.Add(KEY_FORMMAIN_LEFT);
            m_keys.Add(KEY_FORMMAIN_TOP);
            m_keys.Add(KEY_FORMMAIN_WIDTH);
            m_keys.Add(KEY_FORMMAIN_HEIGHT);
            m_keys.Add(KEY_FORMMAIN_WINDOWSTATE);
            m_keys.Add(KEY_LEFTBAR_WIDTH);
            m_keys.Add(KEY_TRENDRECHOURS);
            m_keys.Add(KEY_TRENDRECMINUTES);
            m_keys.Add(KEY_TRENDRECINTERVALLMINUTES);
            m_keys.Add(KEY_TRENDRECINTERVALLSECONDS);
            m_keys.Add(KEY_TRENDXRESOLUTION);
            m_keys.Add(KEY_TRENDSTARTTIME);
            m_keys.Add(KEY_TREND_TITLE);
            m_keys.Add(KEY_TREND_BACKCOLOR_COLOR);
            m_keys.Add(KEY_TREND_GRIDLINE_COLOR);
            m_keys.Add(KEY_CUSTOMCOLORS);
            m_keys.Add(KEY_AUTOSCALE);
            m_keys.Add(KEY_OPERATIONMODE);
            m_keys.Add(KEY_CURRENTVIEW);

            // The 25 gas keys: ten CustomGas entries, then the fifteen CustomGasCalc entries.
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM1);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM2);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM3);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM4);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM5);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM6);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM7);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM8);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM9);
            m_keys.Add(KEY_CUSTOMGAS_CUSTOM10);
            m_keys.Add(KEY_CUSTOMGASCALC_N2);
            m_keys.Add(KEY_CUSTOMGASCALC_O2);
            m_keys.Add(KEY_CUSTOMGASCALC_CO2);
            m_keys.Add(KEY_CUSTOMGASCALC_HE);
            m_keys.Add(KEY_CUSTOMGASCALC_N2O);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM1);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM2);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM3);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM4);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM5);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM6);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM7);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM8);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM9);
            m_keys.Add(KEY_CUSTOMGASCALC_CUSTOM10);

            // default values
            m_defaultValues.Add(KEY_LEFTBAR_WIDTH, 120);
            // The literal types set each boxed default. The two interval values are doubles (1.0
            // seconds, 0.0 minutes), hours, minutes, resolution, view and mode are ints, and
            // autoscale is a bool. Window geometry, window state, trend start time, trend title,
            // the two trend colors and the custom colors get no default from this class.
            m_defaultValues.Add(KEY_TRENDRECINTERVALLSECONDS, 1.0);
            m_defaultValues.Add(KEY_TRENDRECINTERVALLMINUTES, 0.0);
            m_defaultValues.Add(KEY_TRENDRECHOURS, 0);
            m_defaultValues.Add(KEY_TRENDRECMINUTES, 0);
            m_defaultValues.Add(KEY_TRENDXRESOLUTION, 0);
            m_defaultValues.Add(KEY_CURRENTVIEW, 0);
            m_defaultValues.Add(KEY_OPERATIONMODE, 0);
            m_defaultValues.Add(KEY_AUTOSCALE, false);

            // All 25 gas keys default to string.Empty.
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM1, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM2, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM3, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM4, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM5, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM6, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM7, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM8, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM9, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGAS_CUSTOM10, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_N2, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_O2, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CO2, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_HE, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_N2O, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM1, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM2, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM3, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM4, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM5, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM6, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM7, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM8, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM9, string.Empty);
            m_defaultValues.Add(KEY_CUSTOMGASCALC_CUSTOM10, string.Empty);

            // max ranges
            m_maxRange.Add(KEY_TRENDRECINTERVALLSECONDS, 1000.0);
            m_maxRange.Add(KEY_TRENDRECINTERVALLMINUTES, 60.0);
            m_maxRange.Add(KEY_TRENDRECHOURS, 100);
            m_maxRange.Add(KEY_TRENDRECMINUTES, 60);
            m_maxRange.Add(KEY_TRENDXRESOLUTION, 60);
            m_maxRange.Add(KEY_CURRENTVIEW, SessionInfo.VIEW_COUNTER);
            m_maxRange.Add(KEY_OPERATIONMODE, SessionInfo.OPERATION_COUNTER);
            m_maxRange.Add(KEY_AUTOSCALE, false);

            // load file
            LoadFromFile();
        }

        /// <summary>
        /// Returns "SessionSettings", the same string SettingsFactory switches on to return this
        /// instance.
        /// </summary>
        public override string GetName() {
            return SETTING_NAME;
        }

        /// <summary>
        /// Returns false for exactly ten keys: the four main form bounds, the window state, the
        /// left bar width, the trend start time, the custom colors, the operation mode and the
        /// current view. Every other string returns true, including all trend recording and gas
        /// keys and any text that is not a registered key.
        /// </summary>
        public override bool IsCustomSetting(string key) {
            if ((key == KEY_FORMMAIN_LEFT) ||
                (key == KEY_FORMMAIN_TOP) ||
                (key == KEY_FORMMAIN_WIDTH) ||
                (key == KEY_FORMMAIN_HEIGHT) ||
                (key == KEY_FORMMAIN_WINDOWSTATE) ||
                (key == KEY_LEFTBAR_WIDTH) ||
                (key == KEY_TRENDSTARTTIME) ||
                (key == KEY_CUSTOMCOLORS) ||
                (key == KEY_OPERATIONMODE) ||
                (key == KEY_CURRENTVIEW))
                return false;
            return true;
        }


        #endregion

    }
}
