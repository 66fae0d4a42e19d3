/*
 * Coordinates every settings group at once, saving all of them to one .ini file or loading all of
 * them from one. Save and load visit the groups in the same fixed order through SettingsFactory:
 * DeviceSettings first, then session, trigger, report, test and performance, then ten numeric
 * monitoring, ten numeric, PANEL_COUNTER panel and ten trending instances. SettingsFactory turns a
 * name, or a name plus an index, into the matching singleton and throws
 * SettingsClassNotFoundException for unknown names. The second namespace defines two exception
 * types that each carry an ExceptionDetails object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Language;
using System.IO;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings.Exceptions;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Settings {
    /// <summary>
    /// Only static members; the private constructor keeps it from being instantiated.
    /// </summary>
    public class Settings {

        #region constructor, destructor
        private Settings() {
        }
        #endregion

        #region public interface
        /// <summary>
        /// Save all settings to a file chosen by the user
        /// </summary>
        public static void SaveToFileDialog() {
            // The filter follows the WinForms "description|pattern" form: a localized label plus "
            // (*.ini)", then "*.ini".
            string fileName = FileHelper.getSaveFile("", "",LanguageResourceManager.GetInstance().GetString("SettingFiles") + " (*.ini)|*.ini");
            string killfile = SettingsAbs.COMMON_APPDATA_PATH + "FlowLab.ini";
            bool bSaveCustomSettingsOnly;
            // Case-insensitive path match through ToLower. For example, if the user picks the
            // standard file spelled in different capitals, it still counts as the standard file
            // and is saved with saveCustomSettingsOnly false. Any other path is saved with true.
            if (fileName.ToLower() == killfile.ToLower()) {
                bSaveCustomSettingsOnly = false;
            }
            else {
                bSaveCustomSettingsOnly = true;
            }
            SaveToFile(fileName, bSaveCustomSettingsOnly);
        }

        /// <summary>
        /// Save settings to standard file
        /// </summary>
        public static void SaveToFileStandard() {
            // Always writes the standard file with saveCustomSettingsOnly false, the same as
            // choosing that file in the dialog.
            string fileName = SettingsAbs.COMMON_APPDATA_PATH + "FlowLab.ini";
            SaveToFile(fileName, false);
        }

        /// <summary>
        /// Save settings to the given file
        /// </summary>
        public static void SaveToFile(string fileName, bool saveCustomSettingsOnly) {
            // An empty file name skips the whole save, so nothing is written and FirstStart is
            // left unchanged.
            if (fileName.Length>0) {
                SettingsIfc dsi = SettingsFactory.GetNamedSettings("DeviceSettings");
                // FirstStart is set to false before anything is written, so the saved output
                // already carries the new value.
                dsi.SetBoolValue("FirstStart", false, true);
                
                // DeviceSettings is written first, with false as the second argument, and acts as
                // a gate. The remaining groups are written only if this call returns true, and all
                // of them pass true as the second argument.
                if ( 
                SettingsFactory.GetNamedSettings("DeviceSettings").SaveToFile(fileName, false, saveCustomSettingsOnly)) 
                { 
                    SettingsFactory.GetNamedSettings(SessionSettings.SETTING_NAME).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    SettingsFactory.GetNamedSettings(TriggerSettings.SETTING_NAME).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    SettingsFactory.GetNamedSettings("ReportSettings").SaveToFile(fileName, true, saveCustomSettingsOnly);
                    SettingsFactory.GetNamedSettings(TestSettings.SETTING_NAME).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    SettingsFactory.GetNamedSettings("PerformanceSettings").SaveToFile(fileName, true, saveCustomSettingsOnly);

                    // The counts 10, 10, PANEL_COUNTER and 10 must match the ones in LoadFromFile,
                    // which visits the same instances.
                    for (int i = 0; i < 10; i++)
                        SettingsFactory.GetNamedSettings("NumericMonitoringSetting", i).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    for (int i = 0; i < 10; i++)
                        SettingsFactory.GetNamedSettings("NumericSetting", i).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    for (int i = 0; i < CurveConfigUserControl.PANEL_COUNTER; i++)
                        SettingsFactory.GetNamedSettings("PanelSetting", i).SaveToFile(fileName, true, saveCustomSettingsOnly);
                    for (int i = 0; i < 10; i++)
                        SettingsFactory.GetNamedSettings(TrendingSettings.SETTING_NAME, i).SaveToFile(fileName, true, saveCustomSettingsOnly);
            }
        }
        }


        /// <summary>
        /// Load settings from a file chosen by the user
        /// </summary>
        public static void LoadFromFileDialog() {
            string fileName = FileHelper.getOpenFile("", LanguageResourceManager.GetInstance().GetString("SettingFiles") + " (*.ini)|*.ini");
            LoadFromFile(fileName);
        }


        /// <summary>
        /// Load settings from standard file
        /// </summary>
        public static void LoadFromFileStandard() {
            string fileName = SettingsAbs.COMMON_APPDATA_PATH + "FlowLab.ini";
            LoadFromFile(fileName);
        }


        /// <summary>
        /// Mirrors SaveToFile's order for the same set of groups. Unlike saving, no call's result
        /// stops the later ones, and an empty name skips everything.
        /// </summary>
        public static void LoadFromFile(string fileName) {
            if (fileName.Length > 0) {
                SettingsFactory.GetNamedSettings("DeviceSettings").LoadFromFile(fileName);

                SettingsFactory.GetNamedSettings(SessionSettings.SETTING_NAME).LoadFromFile(fileName);
                SettingsFactory.GetNamedSettings(TriggerSettings.SETTING_NAME).LoadFromFile(fileName);
                SettingsFactory.GetNamedSettings("ReportSettings").LoadFromFile(fileName);
                SettingsFactory.GetNamedSettings(TestSettings.SETTING_NAME).LoadFromFile(fileName);
                SettingsFactory.GetNamedSettings("PerformanceSettings").LoadFromFile(fileName);


                for (int i = 0; i < 10; i++)
                    SettingsFactory.GetNamedSettings("NumericMonitoringSetting", i).LoadFromFile(fileName);
                for (int i = 0; i < 10; i++)
                    SettingsFactory.GetNamedSettings("NumericSetting", i).LoadFromFile(fileName);
                for (int i=0; i< CurveConfigUserControl.PANEL_COUNTER; i++)
                    SettingsFactory.GetNamedSettings("PanelSetting", i).LoadFromFile(fileName);
                for (int i = 0; i < 10; i++)
                    SettingsFactory.GetNamedSettings(TrendingSettings.SETTING_NAME, i).LoadFromFile(fileName);
                
            }
        }
        #endregion



    }

    #region SettingsFactory
    /// <summary>
    /// Maps a settings name to its singleton. The string literals and SETTING_NAME constants here
    /// must match the names passed in Settings and the values those classes declare.
    /// </summary>
    public class SettingsFactory {


        /// <summary>
        /// constructor to avoid compiler warning
        /// </summary>
        public SettingsFactory() {
        }
        /// <summary>
        /// Handles only the single-instance groups. A per-index name such as "PanelSetting" reaches
        /// default here and throws, so those names need the overload that takes an id.
        /// </summary>
        public static SettingsIfc GetNamedSettings(string settingsName) {
            switch (settingsName) {
                case SessionSettings.SETTING_NAME:
                    return SessionSettings.getInstance();
                case "DeviceSettings":
                    return DeviceSettings.GetInstance();
                case TriggerSettings.SETTING_NAME:
                    return TriggerSettings.getInstance();
                case "PerformanceSettings":
                    return PerformanceSettings.getInstance();
                case "ReportSettings":
                    return ReportSettings.getInstance();
                case TestSettings.SETTING_NAME:
                    return TestSettings.getInstance();
                default:
                    throw new SettingsClassNotFoundException("setting name = " + settingsName);
            }
        }
        /// <summary>
        /// Handles the per-index groups and passes id to each GetInstance. A single-instance name
        /// such as "DeviceSettings" throws here.
        /// </summary>
        public static SettingsIfc GetNamedSettings(string settingsName, int id) {
            switch (settingsName) {
                case "PanelSetting":
                    return PanelSettings.GetInstance(id);
                case "NumericSetting":
                    return NumericSettings.GetInstance(id);
                case "NumericMonitoringSetting":
                    return NumericMonitoringSettings.GetInstance(id);
                case TrendingSettings.SETTING_NAME:
                    return TrendingSettings.GetInstance(id);
                default:
                    throw new SettingsClassNotFoundException("setting name = " + settingsName);
            }
        }

    }



    /// <summary>
    /// Thrown by both GetNamedSettings overloads for a name their switch does not list. The given
    /// text is kept in _message.
    /// </summary>
    public class SettingsClassNotFoundException : Exception {
        string _message;

        /// <summary>
        /// Standard exception
        /// </summary>
        /// <param name="message">Error message</param>
        public SettingsClassNotFoundException(string message) {
            _message = message;
        }

    } //SettingsClassNotFoundException()


    #endregion
}


namespace telvarel.FlowLab.Settings.Exceptions {
    #region FileNotFoundException
    /// <summary>
    /// Wraps an ExceptionDetails object, exposed read-only through ExceptionDetails. Settings.cs
    /// imports both System.IO and this namespace, so an unqualified FileNotFoundException there is
    /// ambiguous and must be written with its namespace.
    /// </summary>
    public class FileNotFoundException : Exception {

        protected ExceptionDetails m_ExceptionDetail;
        public FileNotFoundException(ExceptionDetails lExceptionDetail) {
            m_ExceptionDetail = lExceptionDetail;
        }

        public ExceptionDetails ExceptionDetails {
            get { return m_ExceptionDetail; }
        }
    }

    #endregion

    #region FileSaveException
    /// <summary>
    /// Same shape as FileNotFoundException: it keeps the ExceptionDetails given to the constructor
    /// and exposes it read-only.
    /// </summary>
    public class FileSaveException : Exception {

        protected ExceptionDetails m_ExceptionDetail;
        public FileSaveException(ExceptionDetails lExceptionDetail) {
            m_ExceptionDetail = lExceptionDetail;
        }

        public ExceptionDetails ExceptionDetails {
            get { return m_ExceptionDetail; }
        }
    }

    #endregion;
}
