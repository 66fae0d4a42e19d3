/*
 * Builds and runs the application's main window. It has a header showing the connected device, a
 * tab strip of chart, numeric, trending, report, test, option and help pages, and a five-panel
 * status bar. The constructor lays out the designer controls, fills placeholder panels with shared
 * view controls, and only then registers for setting changes and settings imports, because those
 * handlers use the created views. On load the form subscribes to device-proxy events, connects,
 * raises a Language_ID notification that fills every caption, and starts a one-second timer that
 * keeps the connection and trending panels current. License or firmware-incompatibility events
 * disable the window, show a blocking dialog and exit, while closing asks the trending view for
 * permission before saving window geometry and settings.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Numerics;
using telvarel.FlowLab.Gui.Reports;
using telvarel.FlowLab.Gui.Test;
using telvarel.FlowLab.Gui.Trending;
using telvarel.FlowLab.Gui.Help;
using telvarel.FlowLab.Gui.Options;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui
{
    /// <summary>
    /// Main window class; implementing SettingListenerIfc lets the named device settings call
    /// SettingChanged with the key of each setting that changed.
    /// </summary>
    public class ModernMainForm : Telerik.WinControls.UI.RadForm, SettingListenerIfc
    {
        /// <summary>
        /// Threshold in seconds for showing the delivery delay in the connection panel; the
        /// comparison is strictly greater, so a delay of exactly 3.0 s is not shown but 3.1 s is.
        /// </summary>
        private const float DELIVERY_DELAY_MAX = 3.0f;

        /// <summary>
        /// Splash window handed in by the caller; it stays open through construction and is
        /// disposed in OnFormLoaded as the main window is about to appear, and it may be null,
        /// which OnFormLoaded checks.
        /// </summary>
        private readonly SplashscreenForm m_splashScreenForm;
        /// <summary>
        /// Created and wired in the constructor but enabled only at the end of OnFormLoaded, so no
        /// tick runs before the views exist and the device events are attached.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_tmrRefresh;

        private CurvesContainerPanel m_realTimeCurvesGraph;
        private SmallNumericUserControl m_realTimeCurvesNumerics;
        /// <summary>
        /// One configuration control per curve panel, indexed 0 to PANEL_COUNTER − 1;
        /// OnFileImportEvent walks the whole array to reload their selections after an import.
        /// </summary>
        private CurveConfigUserControl[] m_realTimeCurvesConfig;
        private CurveTriggerConfigUserControl m_realTimeCurvesCurveTrigger;
        private NumericScreen m_numericShow;
        private NumericConfigListView m_numericConfigSensors;
        private NumericMonitoringConfigListView m_numericConfigRespiratory;
        private TrendingUserControl m_trendingShow;
        private TrendingMvConfigListView m_trendingConfigValues;
        private TrendingConfigurationUserControl m_trendingConfigFile;

        /// <summary>
        /// Left-to-right, non-wrapping flow panel that holds the test editor and preview side by
        /// side on the editor tab; it is built in InitTest.
        /// </summary>
        private CustomFlowControlPanel m_testEditorPanel;


        /// <summary>
        /// Delegate used to re-enter ShowSoftwareIncompatibility on the UI thread through
        /// Control.Invoke; its single Version parameter matches the argument array passed to
        /// Invoke.
        /// </summary>
        private delegate void ShowSwIncompatibilityCallback(Version versionDevice);

        /// <summary>
        /// Parameterless counterpart for ShowFlowLabLicenseNotActive, invoked with a null argument
        /// array.
        /// </summary>
        private delegate void ShowSwLockedCallback();

        /// <summary>
        /// Named settings store this form registers with in the constructor; the status-bar update
        /// methods read gas, standardisation and baseflow values from it by key.
        /// </summary>
        private readonly SettingsIfc m_deviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
        /// <summary>
        /// Shared localisation lookup; every caption and panel text is built from keys passed to
        /// GetString, and its RightToLeft value is copied onto the form by UpdateStrings.
        /// </summary>
        private readonly LanguageResourceManager m_languageManager = LanguageResourceManager.GetInstance();

        /// <summary>
        /// Holds the most recently constructed main form, assigned as the constructor's first step,
        /// so GetSingle returns null before construction and a form whose view fields are still
        /// null while InitAllForms has not yet run.
        /// </summary>
        static ModernMainForm s_single = null;

        public static ModernMainForm GetSingle()
        {
            return s_single;
        }

        #region GUI-Getters

        /// <summary>
        /// Exposes the numeric display created in InitNumericsShow; reading it before the
        /// constructor reaches that step yields null.
        /// </summary>
        public NumericScreen NumericScreen
        {
            get { return m_numericShow; }
        }

        /// <summary>
        /// Device picture shown in the header; the private setter skips assigning an identical
        /// reference because UpdateConnectionStatus sets it on every one-second refresh while a
        /// device is connected.
        /// </summary>
        public Image DeviceTypeImage
        {
            get { return pictureBox1.Image; }
            private set
            {
                if (pictureBox1.Image != value)
                {
                    pictureBox1.Image = value;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Order matters here: InitializeComponent must create the designer panels before
        /// InitAllForms adds views into them. The setting and import listeners are attached only
        /// afterwards because their handlers use those views, for example UpdateStrings reads
        /// m_trendingShow and OnFileImportEvent walks m_realTimeCurvesConfig.
        /// </summary>
        public ModernMainForm(SplashscreenForm splashScreen)
       {
            s_single = this;
            m_splashScreenForm = splashScreen;
            Font = DefaultFont;
            InitializeComponent();

            // init forms
            InitAllForms();

            // load theme
            Telerik.WinControls.ThemeResolutionService.LoadPackageResource("telvarel.FlowLab.Resources.telvarelMetroBlue.tssp");
            // The theme package is loaded from an embedded resource and then selected by name as
            // the application-wide theme, so the name set here has to be the one the package
            // defines.
            Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "telvarelMetroBlue";

            // add setting listener
        m_deviceSettings.AddSettingListener(this);
            // After a settings file is imported, OnFileImportEvent makes the configuration views
            // re-read the newly imported settings.
            CmdFileImportSettings.GetInstance().FileImportEvent += OnFileImportEvent;

            // refresh timer
            m_tmrRefresh = new System.Windows.Forms.Timer();
            // One-second period; each tick rewrites the connection and trending status panels.
            m_tmrRefresh.Interval = 1000;
            m_tmrRefresh.Tick += tmrRefresh_Tick;

            // Index 1 is the charts page because tabControlMainMenu receives its pages in the
            // order File, Panels, Numerics, Trending, Reports, Test, Options, Help; reordering
            // those Add calls changes which page opens first.
            tabControlMainMenu.SelectTab(1);
        }

        /// <summary>
        /// Dispatches on the setting key. Gas_ID and Gas_OxyConcentration both refresh the gas
        /// panel because the manual oxygen types display the concentration, and the three baseflow
        /// keys all rebuild the baseflow panel since its text depends on the flag, the value and
        /// the unit. Keys not listed are ignored.
        /// </summary>
        public void SettingChanged(Object sender, String setting)
        {
            switch (setting)
            {
                case "Language_ID":
                    UpdateStrings();
                    break;
                case "Gas_ID":
                    UpdateStatusbarStringsGas();
                    break;
                case "Gas_OxyConcentration":
                    UpdateStatusbarStringsGas();
                    break;
                case "Standardisation_ID":
                    UpdateStatusbarStringsStandardisation();
                    break;
                case "BaseflowEnabled":
                    UpdateStatusbarBaseflow();
                    break;
                case "BaseflowValue":
                    UpdateStatusbarBaseflow();
                    break;
                case "Baseflow_Unit_ID":
                    UpdateStatusbarBaseflow();
                    break;
                default:
                    break;
            };
        }

        #region EventHandling

        /// <summary>
        /// Runs after a settings file import. Each curve configuration control re-reads its
        /// component selection, and the numeric lists, the trending value list and the trending
        /// file controls refresh, so they show the imported values instead of the previous ones.
        /// </summary>
        private void OnFileImportEvent(Object sender, EventArgs eventArgs)
        {
            foreach (CurveConfigUserControl curve in m_realTimeCurvesConfig)
            {
                curve.initComponentSelection();
            }

            m_numericConfigSensors.UpdateTable();
            m_numericConfigRespiratory.updateTable();

            m_trendingConfigValues.updateTable();
            m_trendingConfigFile.UpdateControls();
        }

        /// <summary>
        /// Refreshes the connection panel at once rather than waiting up to a second for the timer;
        /// re-executing the curve run command is skipped when the same agent instance is reported
        /// again.
        /// </summary>
        private void DeviceAgentChanged(Object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            UpdateConnectionStatus();

            if (newAgent != oldAgent)
            {
                // curve run state is determined by device agent, so check it
                CmdCurveRun.GetInstance().Execute();
            }
        }

        private void FlowLabLicenseNotActive(Object sender, EventArgs e)
        {
            ShowFlowLabLicenseNotActive();
        }

        private void SoftwareIncompatible(Object sender, Version versionFirmware)
        {
            ShowSoftwareIncompatibility(versionFirmware);
        }

        /// <summary>
        /// When called from a thread other than the one that owns the form, it re-calls itself
        /// synchronously on the UI thread through Invoke and does nothing more on the calling
        /// thread. On the UI thread it disables the window, stops the device agent before the modal
        /// dialog with both versions appears, and exits the application once the dialog closes.
        /// </summary>
        private void ShowSoftwareIncompatibility(Version versionFirmware)
        {
            if (InvokeRequired)
            {
                var d = new ShowSwIncompatibilityCallback(ShowSoftwareIncompatibility);
                Invoke(d, new Object[] { versionFirmware });
            }
            else
            {
                // disable ui
                Enabled = false;

                // disconnect device
                DeviceProxy.GetInstance().StopAgent();

                // show locked-screen
                Version versionFlowLab = SoftwareVersion.GetVersionFlowLab();
                var form = new SoftwareIncompatibleForm(versionFlowLab, versionFirmware);
                form.ShowDialog(this);

                // close this form
                Application.Exit();
            }
        }

        /// <summary>
        /// Uses the same UI-thread marshalling as ShowSoftwareIncompatibility but in a different
        /// order: the locked dialog is shown first, and stopping the agent is queued to the thread
        /// pool afterwards, so Application.Exit is reached without waiting for the stop call to
        /// finish.
        /// </summary>
        private void ShowFlowLabLicenseNotActive()
        {
            if (InvokeRequired)
            {
                var d = new ShowSwLockedCallback(ShowFlowLabLicenseNotActive);
                // A null argument list matches the parameterless ShowSwLockedCallback.
                Invoke(d, null);
            }
            else
            {
                // disable ui
                Enabled = false;

                // show locked-screen
                var form = new SoftwareLockedForm();
                form.ShowDialog(this);

                // disconnect device
                ThreadPool.QueueUserWorkItem(o => DeviceProxy.GetInstance().StopAgent());

                // close this form
                Application.Exit();
            }
        }

        /// <summary>
        /// Disabling the timer during the update and re-enabling it in finally makes the next tick
        /// come a full interval after the work ends. The finally block also keeps the timer running
        /// when an update throws, although the exception still leaves the handler.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                m_tmrRefresh.Enabled = false;
                UpdateConnectionStatus();
                UpdateStatusbarTrending();
            }
            finally
            {

                m_tmrRefresh.Enabled = true;
            }
        }

        #endregion

        #region GUI-Update

        /// <summary>
        /// Rebuilds every localized caption, lowercasing top-level tabs and uppercasing sub-tabs,
        /// then regenerates each status-bar panel and its tooltip. Any exception from the lookups
        /// is logged through ErrorHandler with the Error2 text, and captions after the failing line
        /// keep their previous text.
        /// </summary>
        private void UpdateStrings()
        {
            // Kept outside the try so text direction follows the language even if a later lookup
            // fails.
            RightToLeft = m_languageManager.RightToLeft;

            try
            {
                // File
                tabPageFile.Text = m_languageManager.GetString("File").ToLower();

                // Panels
                tabPagePanels.Text = m_languageManager.GetString("Charts").ToLower();
                tabPageRealTimeCurvesShow.Text = m_languageManager.GetString("Show").ToUpper();
                tabPageRealTimeCurvesConfig.Text = m_languageManager.GetString("Configuration").ToUpper();
                tabPageRealTimeCurvesTrigger.Text = m_languageManager.GetString("CurveTrigger").ToUpper();

                // Numerics
                tabPageNumerics.Text = m_languageManager.GetString("Numeric").ToLower();
                tabPageNumericsShow.Text = m_languageManager.GetString("Show").ToUpper();
                tabPageNumericsConfig.Text = m_languageManager.GetString("Configuration").ToUpper();

                // Trending
                tabPageTrending.Text = m_languageManager.GetString("Trending").ToLower();
                tabPageTrendingShow.Text = m_languageManager.GetString("Show").ToUpper();
                tabPageTrendingConfig.Text = m_languageManager.GetString("Configuration").ToUpper();

                // Reports
                tabPageReports.Text = m_languageManager.GetString("Reports").ToLower();

                // Options
                tabPageOptions.Text = m_languageManager.GetString("Options").ToLower();
                tabPageOptionsGeneral.Text = m_languageManager.GetString("Options").ToUpper();
                tabPageOptionsGasType.Text = m_languageManager.GetString("Gastype").ToUpper();
                tabPageOptionsStandardisation.Text = m_languageManager.GetString("Standardisation").ToUpper();
                tabPageOptionsTrigger.Text = m_languageManager.GetString("Trigger").ToUpper();
                tabPageOptionsUlfGasType.Text = m_languageManager.GetString("UlfGastype").ToUpper();
                tabPageOptionsUlfStandardisation.Text = m_languageManager.GetString("UlfStandardisation").ToUpper();

                // Help
                tabPageHelp.Text = m_languageManager.GetString("Help").ToLower();
                tabPageHelpConnectors.Text = m_languageManager.GetString("ConnectorsAndRange").ToUpper();
                tabPageHelpAbout.Text = m_languageManager.GetString("About").ToUpper();

                // Test
                tabPageTest.Text = m_languageManager.GetString("test sequence").ToLower();
                tabPageTestEditor.Text = m_languageManager.GetString("EDITOR").ToUpper();
                tabPageTestRun.Text = m_languageManager.GetString("TEST RUN").ToUpper();

                // update statusbar
                UpdateConnectionStatus();
                // The status panels come from the same language manager, so they are rebuilt here
                // rather than waiting for their own setting keys to change.
                UpdateStatusbarStringsStandardisation();
                UpdateStatusbarStringsGas();
                m_StatusbarGasPanel.ToolTipText = m_languageManager.GetString("TTGastype");
                UpdateStatusbarBaseflow();
                m_StatusbarBaseflow.ToolTipText = m_languageManager.GetString("TTBaseflow");
                UpdateStatusbarTrending();
                m_StatusbarTrendingPanel.ToolTipText = m_languageManager.GetString("TTTrending");
            }
            catch (Exception e)
            {
                ErrorHandler.WriteError(m_languageManager.GetString("Error2"), e);
            }
        }

        /// <summary>
        /// Maps the numeric Standardisation_ID to a resource key for the label and a matching
        /// tooltip key; for example, ID 9 gives "Standardisation: " followed by the translation of
        /// AP21. The cases are not in numeric order, and an ID outside 0 to 16 leaves both the text
        /// and the tooltip as they were.
        /// </summary>
        private void UpdateStatusbarStringsStandardisation()
        {
            int ID = m_deviceSettings.GetIntValue("Standardisation_ID");

            switch (ID)
            {
                case 0:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("ATP");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationATP");
                    break;
                case 9:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("AP21");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationAP21");
                    break;
                case 2:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("BTPS");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationBTPS");
                    break;
                case 3:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("BTPD");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationBTPD");
                    break;
                case 4:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("0/1013");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisation0/1013");
                    break;
                case 5:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("20/981");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisation20/981");
                    break;
                case 6:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("15/1013");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisation15/1013");
                    break;
                case 7:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("20/1013");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisation20/1013");
                    break;
                case 8:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("25/991");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisation25/991");
                    break;
                case 1:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("STP");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationSTP");
                    break;
                case 10:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("STPH");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationSTPH");
                    break;
                case 11:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("ATPD");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationATPD");
                    break;
                case 12:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("ATPS");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationATPS");
                    break;
                case 13:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("BTPS_A");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationBTPS-A");
                    break;
                case 14:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("BTPD_A");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationBTPD-A");
                    break;
                case 15:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("NTPD");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationNTPD");
                    break;
                case 16:
                    m_StatusbarStandardisationPanel.Text = m_languageManager.GetString("Standardisation") + ": " + m_languageManager.GetString("NTPS");
                    m_StatusbarStandardisationPanel.ToolTipText = m_languageManager.GetString("TTStandardisationNTPS");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Casts the stored Gas_ID to GasType and shows the translation of the enum name. The two
        /// manual oxygen types, and the N2O manual type when the software feature is available,
        /// append Gas_OxyConcentration in percent; for example, AirOxygenManual with 40 gives
        /// "Gastype: &lt;translation&gt; (40%)". Without the feature, N2oOxygenManual falls back to
        /// the plain N2O key.
        /// </summary>
        private void UpdateStatusbarStringsGas()
        {
            // An integer with no matching enum member still casts; its ToString is then just the
            // digits, and the default branch uses those digits as the lookup key.
            var gasType = (GasType)m_deviceSettings.GetIntValue("Gas_ID");
            switch (gasType)
            {
                case GasType.N2:
                case GasType.Air:
                case GasType.AirOxygenAuto:
                case GasType.N2oOxygenAuto:
                case GasType.HeOxygenAuto:
                case GasType.Heliox:
                case GasType.CO2:
                    m_StatusbarGasPanel.Text = m_languageManager.GetString("Gastype") + ": " + m_languageManager.GetString(gasType.ToString());
                    break;
                case GasType.HeOxygenManual:
                case GasType.AirOxygenManual:
                    m_StatusbarGasPanel.Text = m_languageManager.GetString("Gastype") + ": "
                        + m_languageManager.GetString(gasType.ToString()) + " (" + m_deviceSettings.GetIntValue("Gas_OxyConcentration") + "%)";
                    break;
                case GasType.N2oOxygenManual:
                    if(SoftwareFeatureAvailability.GetInstance().GasTypeN2OOxygenAvailable)
                        m_StatusbarGasPanel.Text = m_languageManager.GetString("Gastype") + ": "
                            + m_languageManager.GetString(gasType.ToString()) + " (" + m_deviceSettings.GetIntValue("Gas_OxyConcentration") + "%)";
                    else
                        m_StatusbarGasPanel.Text = m_languageManager.GetString("Gastype") + ": " + m_languageManager.GetString("N2O");
                    break;
                default:
                    m_StatusbarGasPanel.Text = m_languageManager.GetString("Gastype") + ": " + m_languageManager.GetString(gasType.ToString());
                    break;
            }
        }

        /// <summary>
        /// When baseflow is disabled, only the Disabled text is shown. Otherwise the stored
        /// BaseflowValue is divided by 10 and taken as litres per minute: unit ID 1 shows it
        /// directly, 27 converts it to LPS and 2 to CFM, each formatted with the FLOW_HIGH format
        /// for that unit. A stored 25 with ID 1 shows 2.5 LPM, and any other unit ID leaves the
        /// text unchanged.
        /// </summary>
        private void UpdateStatusbarBaseflow()
        {
            bool enabled = m_deviceSettings.GetBoolValue("BaseflowEnabled");
            int ID = m_deviceSettings.GetIntValue("Baseflow_Unit_ID");

            if (!enabled)
            {
                m_StatusbarBaseflow.Text = m_languageManager.GetString("Baseflow") + ": " + m_languageManager.GetString("Disabled");
            }
            else
            {
                switch (ID)
                {
                    case 1:
                        m_StatusbarBaseflow.Text = m_languageManager.GetString("Baseflow") + ": "
                            + (m_deviceSettings.GetfloatValue("BaseflowValue") / 10.0f).ToString(UnitCollection.getInstance().GetNumericFormatting(MeasurementValueId.FLOW_HIGH, Unit.LPM))
                            + " " + m_languageManager.GetString("LPM");
                        break;
                    case 27:
                        m_StatusbarBaseflow.Text = m_languageManager.GetString("Baseflow") + ": "
                            + UnitCollection.getInstance().ConvertUnit(Unit.LPM, Unit.LPS, m_deviceSettings.GetfloatValue("BaseflowValue") / 10.0f).ToString(UnitCollection.getInstance().GetNumericFormatting(MeasurementValueId.FLOW_HIGH, Unit.LPS))
                            + " " + m_languageManager.GetString("LPS");
                        break;
                    case 2:
                        m_StatusbarBaseflow.Text = m_languageManager.GetString("Baseflow") + ": "
                            + UnitCollection.getInstance().ConvertUnit(Unit.LPM, Unit.CFM, m_deviceSettings.GetfloatValue("BaseflowValue") / 10.0f).ToString(UnitCollection.getInstance().GetNumericFormatting(MeasurementValueId.FLOW_HIGH, Unit.CFM))
                            + " " + m_languageManager.GetString("CFM");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the trending control's running flag, so it must not run before InitTrendingShow
        /// has assigned m_trendingShow; both the timer and UpdateStrings call it.
        /// </summary>
        private void UpdateStatusbarTrending()
        {
            if (m_trendingShow.TrendingInProcess)
                m_StatusbarTrendingPanel.Text = m_languageManager.GetString("TrendingInProcess");
            else
                m_StatusbarTrendingPanel.Text = m_languageManager.GetString("TrendingStopped");
        }

        /// <summary>
        /// Called every second by the timer, from UpdateStrings and on agent changes, and it
        /// returns without changes when no proxy exists. While connected it sets the connection
        /// text, the header device name, the serial number, the firmware and the image; while
        /// disconnected it blanks the labels and marks the header disconnected.
        /// </summary>
        private void UpdateConnectionStatus()
        {
            DeviceAgentIfc device = DeviceProxy.GetInstance();
            if (device == null)
            {
                return;
            }

            String deviceIdentifier = "";

            if (device.IsConnected)
            {
                // For example, a DeliveryDelayMs of 4200 becomes 4.2 s, which exceeds
                // DELIVERY_DELAY_MAX and appends " [DeliveryDelay: 4.2 s]"; 2500 ms gives 2.5 s
                // and the plain connected text.
                float deliveryDelay = GuiHelper.getEuroRound(device.DeliveryDelayMs / 1000.0f, 1);

                if (deliveryDelay > DELIVERY_DELAY_MAX)
                {
                    m_StatusbarConnectionPanel.Text = m_languageManager.GetString("Connection") + ": "
                        + m_languageManager.GetString("DeviceConnected") + " [" + m_languageManager.GetString("DeliveryDelay") + ": " + deliveryDelay.ToString() + " s]";
                }
                else
                {
                    m_StatusbarConnectionPanel.Text = m_languageManager.GetString("Connection") + ": "
                        + m_languageManager.GetString("DeviceConnected");
                    // The panel icon is cleared only in this branch.
                    m_StatusbarConnectionPanel.Icon = null;
                }

                m_StatusbarConnectionPanel.ToolTipText = m_languageManager.GetString("TTConnectionToDevice");

                // deviceIdentifier is empty, so the header starts with a space followed by the
                // device-type name; a device type not matched below leaves only that space.
                header.Text = deviceIdentifier + " ";
                if (DeviceProxy.GetInstance().DeviceType == DeviceType.Citrex)
                {
                    header.Text += "CITREX";
                }
                else if (DeviceProxy.GetInstance().DeviceType == DeviceType.FlowAnalyser)
                {
                    header.Text += "FlowAnalyser";
                }
                else if (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro)
                {
                    header.Text += "FlowAnalyser PRO";
                }

                // Serial number and firmware are re-read from the proxy on every refresh; the
                // disconnected branch blanks both labels.
                labelSerialNumber.Text = DeviceProxy.GetInstance().SerialNumber;
                labelFirmwareVersion.Text = DeviceProxy.GetInstance().FirmwareVersion;

                DeviceTypeImage = DeviceProxy.GetInstance().DeviceImage;
            }
            else
            {
                m_StatusbarConnectionPanel.Text = m_languageManager.GetString("Connection") + ": "
                    + m_languageManager.GetString("DeviceNotConnected");
                m_StatusbarConnectionPanel.ToolTipText = m_languageManager.GetString("TTConnectionToDevice");

                header.Text = deviceIdentifier + " (" + m_languageManager.GetString("Disconnected") + ")";

                labelSerialNumber.Text = "";
                labelFirmwareVersion.Text = "";
            }

            // These three option tabs are enabled exactly while connected; the ultra-low flow tabs
            // additionally require the PF300Pro device type.
            tabPageOptionsGasType.Enabled = device.IsConnected;
            tabPageOptionsStandardisation.Enabled = device.IsConnected;
            tabPageOptionsTrigger.Enabled = device.IsConnected;

            // enable (ultra-low) flow tabs depending on device type and connected state
            if ((device.IsConnected) && (device.DeviceType == DeviceType.PF300Pro)) 
            {
                tabPageOptionsUlfGasType.Enabled = true;
                tabPageOptionsUlfStandardisation.Enabled = true; 
            } 
            else
            {
                tabPageOptionsUlfGasType.Enabled = false;
                tabPageOptionsUlfStandardisation.Enabled = false;
            }
        }

        #endregion

        #region Init-Forms

        /// <summary>
        /// Each Init method adds its view to a panel created by InitializeComponent, so this must
        /// run after it. InitTrendingShow must also run before any status update, because
        /// UpdateStatusbarTrending reads m_trendingShow.
        /// </summary>
        private void InitAllForms()
        {
            InitRealTimeCurvesShow();
            InitRealTimeCurvesConfig();
            InitRealTimeCurvesCurveTrigger();

            InitNumericsShow();
            InitNumericsConfig();

            InitTrendingShow();
            InitTrendingConfig();

            InitTest();
        }

        private void InitRealTimeCurvesShow()
        {
            // The graph comes from a shared factory sized to the left split panel's current width
            // and height; ResizeRealTimeCurves later redraws it with the new size whenever that
            // panel resizes.
            m_realTimeCurvesGraph = CurvesContainerPanel.getInstance((int)splitPanelRealTimeCurvesShowLeft.Width, (int)splitPanelRealTimeCurvesShowLeft.Height);
            splitPanelRealTimeCurvesShowLeft.Controls.Add(m_realTimeCurvesGraph);

            m_realTimeCurvesNumerics = new SmallNumericUserControl();
            m_realTimeCurvesNumerics.Dock = DockStyle.Fill;
            m_realTimeCurvesNumerics.Size = tabPagePanels.Size;
            splitPanelRealTimeCurvesShowRight.Controls.Add(m_realTimeCurvesNumerics);

            CmdCurveTriggerAuto.GetInstance().Execute();
        }

        private void InitRealTimeCurvesConfig()
        {
            // Creates PANEL_COUNTER controls and passes each its index; updatePanelLocation runs
            // after the control has been added to the scrollable left panel. The right side gets
            // the shared sensor highlighter of the Curves type.
            m_realTimeCurvesConfig = new CurveConfigUserControl[CurveConfigUserControl.PANEL_COUNTER];
            for (int l_i = 0; l_i < m_realTimeCurvesConfig.Length; l_i++)
            {
                m_realTimeCurvesConfig[l_i] = new CurveConfigUserControl(l_i);
                realTimeCurvesConfigLeft.Controls.Add(m_realTimeCurvesConfig[l_i]);
                m_realTimeCurvesConfig[l_i].updatePanelLocation();
            }

            realTimeCurvesConfigRight.Controls.Add(SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Curves));
        }

        private void InitRealTimeCurvesCurveTrigger()
        {
            // Shared trigger configuration instance, docked to fill the trigger tab page.
            m_realTimeCurvesCurveTrigger = CurveTriggerConfigUserControl.getInstance();
            m_realTimeCurvesCurveTrigger.Dock = DockStyle.Fill;

            tabPageRealTimeCurvesTrigger.Controls.Add(m_realTimeCurvesCurveTrigger);
        }

        private void InitNumericsShow()
        {
            m_numericShow = new NumericScreen();
            m_numericShow.Dock = DockStyle.Fill;
            m_numericShow.Size = panelNumericsShow.Size;
            panelNumericsShow.Controls.Add(m_numericShow);
        }

        private void InitNumericsConfig()
        {
            // Both list views get the configuration tab's height at construction time; nothing
            // here resizes them if that tab later changes height.
            m_numericConfigSensors = new NumericConfigListView(tabPageNumericsConfig.Height);
            m_numericConfigRespiratory = new NumericMonitoringConfigListView(tabPageNumericsConfig.Height);

            numericsConfigLeft.Controls.Add(m_numericConfigSensors);
            numericsConfigLeft.Controls.Add(m_numericConfigRespiratory);

            numericsConfigRight.Controls.Add(SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics));
        }


        private void InitTrendingShow()
        {
            m_trendingShow = TrendingUserControl.GetInstance();
            m_trendingShow.Dock = DockStyle.Fill;

            panelTrendingShow.Controls.Add(m_trendingShow);
        }

        /// <summary>
        /// Lays out the test pages. The editor and preview singletons are sized 840 by 800 and
        /// placed in m_testEditorPanel, whose size comes from TestSizeHelper; WrapContents false
        /// with AutoScroll keeps them on one scrolling row, and the editor's right margin of 90
        /// separates it from the preview. Layout is suspended while the panel is filled, and the
        /// execute view goes straight onto the run tab.
        /// </summary>
        private void InitTest()
        {
            TestEditorUserControl testEditorUserControl1 = TestEditorUserControl.GetInstance();
            testEditorUserControl1.AutoScroll = true;
            testEditorUserControl1.AutoScrollMinSize = new Size(1, 1);
            testEditorUserControl1.AutoSize = true;
            testEditorUserControl1.Location = new System.Drawing.Point(0, 0);
            testEditorUserControl1.Name = "testEditorUserControl1";
            testEditorUserControl1.Size = new System.Drawing.Size(840, 800);
            testEditorUserControl1.TabIndex = 1;
            testEditorUserControl1.Margin = new System.Windows.Forms.Padding(testEditorUserControl1.Margin.Left, 
                                                                             testEditorUserControl1.Margin.Top, 
                                                                             90, 
                                                                             testEditorUserControl1.Margin.Bottom);

            TestPreviewUserControl testPreviewUserControl1 = TestPreviewUserControl.GetInstance();
            testPreviewUserControl1.Location = new System.Drawing.Point(0, 0);
            testPreviewUserControl1.Name = "testPreviewUserControl1";
            testPreviewUserControl1.Size = new System.Drawing.Size(840, 800);
            testPreviewUserControl1.AutoScroll = true;
            testPreviewUserControl1.TabIndex = 2;

            m_testEditorPanel = new CustomFlowControlPanel();
            
            m_testEditorPanel.SuspendLayout();
            m_testEditorPanel.FlowDirection = FlowDirection.LeftToRight;
            m_testEditorPanel.Size = new Size(TestSizeHelper.getInstance().GetPanelWidth(), TestSizeHelper.getInstance().GetPanelHeight()); 
            m_testEditorPanel.Location = new Point(0, 0);
            m_testEditorPanel.WrapContents = false;
            m_testEditorPanel.AutoScroll = true;
            
            tabPageTestEditor.Controls.Add(m_testEditorPanel);

            m_testEditorPanel.Controls.Add(testEditorUserControl1);
            m_testEditorPanel.Controls.Add(testPreviewUserControl1);
            m_testEditorPanel.ResumeLayout();

            TestExecuteUserControl m_testExecuteUserControl1 = TestExecuteUserControl.GetInstance();
            tabPageTestRun.Controls.Add(m_testExecuteUserControl1);
            m_testExecuteUserControl1.Location = new Point(0, 0);
            m_testExecuteUserControl1.AutoScrollMinSize = new Size(1, 1);
            m_testExecuteUserControl1.Name = "testExecuteUserControl1";
            m_testExecuteUserControl1.Size = new Size(840, 800);
            m_testExecuteUserControl1.AutoScroll = true;
            m_testExecuteUserControl1.AutoSize = true;
            m_testExecuteUserControl1.TabIndex = 2;
        }

        /// <summary>
        /// Both trending controls receive the left panel's height. The value list fills whatever
        /// space the bottom-docked file control leaves, and ChangeViewToTrending from the file
        /// control switches the window to the trending show page.
        /// </summary>
        private void InitTrendingConfig()
        {
            m_trendingConfigValues = TrendingMvConfigListView.getInstance(trendingConfigLeft.Height);
            m_trendingConfigFile = TrendingConfigurationUserControl.GetInstance(trendingConfigLeft.Height);
            m_trendingConfigFile.ChangeViewToTrending += OnChangeViewToTrending;

            m_trendingConfigValues.Dock = DockStyle.Fill;
            m_trendingConfigFile.Dock = DockStyle.Bottom;

            trendingConfigLeft.Controls.Add(m_trendingConfigValues);
            trendingConfigLeft.Controls.Add(m_trendingConfigFile);

            trendingConfigRight.Controls.Add(SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Trending));
        }

        /// <summary>
        /// Index 3 of the main tab control is the Trending page and index 0 of tabControlTrending
        /// is its Show page, both following the Add order in InitializeComponent.
        /// </summary>
        private void OnChangeViewToTrending(Object sender, EventArgs eventArgs)
        {
            tabControlMainMenu.SelectTab(3);
            tabControlTrending.SelectTab(0);
        }

        #endregion

        #region redrawPanels

        /// <summary>
        /// The Resize event that calls this is wired in InitializeComponent, before
        /// InitRealTimeCurvesShow creates the graph and numerics, so either field may still be null
        /// and is then skipped.
        /// </summary>
        private void ResizeRealTimeCurves()
        {
            if (m_realTimeCurvesGraph != null)
            {
                m_realTimeCurvesGraph.redrawPanels((int)splitPanelRealTimeCurvesShowLeft.Width, (int)splitPanelRealTimeCurvesShowLeft.Height);
            }

            if (m_realTimeCurvesNumerics != null)
            {
                m_realTimeCurvesNumerics.UpdateSize();
            }
        }

        #endregion

        #region ui-Eventhandler

        private void OnSplitPanelRealTimeCurvesResize(object sender, System.EventArgs e)
        {
            ResizeRealTimeCurves();
        }

        /// <summary>
        /// Handlers are attached to the proxy before Connect, so an agent change, license or
        /// incompatibility event raised by the connection attempt reaches this form. A Language_ID
        /// notification then triggers the first full caption pass through SettingChanged and
        /// UpdateStrings, the window is maximized, the splash screen is disposed, and the refresh
        /// timer starts last.
        /// </summary>
        private void OnFormLoaded(object sender, EventArgs e)
        {
            DeviceProxy.GetInstance().DeviceAgentChanged += DeviceAgentChanged;
            DeviceProxy.GetInstance().FlowLabLicenseNotActive += FlowLabLicenseNotActive;
            DeviceProxy.GetInstance().SoftwareIncompatible += SoftwareIncompatible;
            DeviceProxy.GetInstance().Connect(DeviceProxy.GetInstance().DeviceToConnect);

            // update language GUI
            DeviceSettings.GetInstance().NotifySettingListener("Language_ID");

            // update title/screen
            WindowState = FormWindowState.Maximized;

            if (m_splashScreenForm != null)
            {
                m_splashScreenForm.Dispose();
            }

            m_tmrRefresh.Enabled = true;
        }

        /// <summary>
        /// Lets the trending control decide whether closing may proceed; any result other than Yes
        /// cancels the close. On Yes the window state is always saved, but width, height and
        /// position only when the state is Normal, so closing while maximized keeps the last normal
        /// geometry; the settings are then written to file.
        /// </summary>
        private void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult dialogResult = TrendingUserControl.GetInstance().deregisterAllVisibleTrends(true);
            if (dialogResult == DialogResult.Yes)
            {
                // save session settings
                var sessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
                sessionSettings.SetIntValue("FormMain_WindowState", (int)WindowState, true);
                // Both sides are cast to int, which compares the same way as comparing the enum
                // values directly.
                if ((int)WindowState == (int)FormWindowState.Normal)
                {
                    // only save current size/position in case the screen is not maximized
                    sessionSettings.SetIntValue("FormMain_Width", this.Width, true);
                    sessionSettings.SetIntValue("FormMain_Height", this.Height, true);
                    sessionSettings.SetIntValue("FormMain_Left", this.Left, true);
                    sessionSettings.SetIntValue("FormMain_Top", this.Top, true);
                }
                // save settings to xml
                Settings.Settings.SaveToFileStandard();
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Initialize/Dispose Components

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and when it is non-null,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the header with device labels and pictures, the status bar
        /// with five spring-sized panels, and a nested tab control for each area, with layout
        /// suspended until the end. The page order in each tab control fixes the indices used by
        /// SelectTab elsewhere, and the placeholder panels created here are filled later by
        /// InitAllForms. It also wires the Resize, Load and Closing handlers and takes the test
        /// editor and preview from their GetInstance methods.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModernMainForm));
            this.header = new Telerik.WinControls.UI.RadPanel();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.m_StatusBar = new System.Windows.Forms.StatusBar();
            this.m_StatusbarTrendingPanel = new System.Windows.Forms.StatusBarPanel();
            this.m_StatusbarBaseflow = new System.Windows.Forms.StatusBarPanel();
            this.m_StatusbarStandardisationPanel = new System.Windows.Forms.StatusBarPanel();
            this.m_StatusbarGasPanel = new System.Windows.Forms.StatusBarPanel();
            this.m_StatusbarConnectionPanel = new System.Windows.Forms.StatusBarPanel();
            this.tabControlMainMenu = new MetroFramework.Controls.MetroTabControl();
            this.tabPageFile = new MetroFramework.Controls.MetroTabPage();
            this.fileUserControl1 = new telvarel.FlowLab.Gui.FileUserControl();
            this.tabPagePanels = new MetroFramework.Controls.MetroTabPage();
            this.tabControlPanels = new MetroFramework.Controls.MetroTabControl();
            this.tabPageRealTimeCurvesShow = new MetroFramework.Controls.MetroTabPage();
            this.splitContainerRealTimeCurvesShow = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelRealTimeCurvesShowLeft = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanelRealTimeCurvesShowRight = new Telerik.WinControls.UI.SplitPanel();
            this.tabPageRealTimeCurvesConfig = new MetroFramework.Controls.MetroTabPage();
            this.realTimeCurvesConfigLeft = new Telerik.WinControls.UI.RadScrollablePanel();
            this.realTimeCurvesConfigRight = new System.Windows.Forms.Panel();
            this.tabPageRealTimeCurvesTrigger = new MetroFramework.Controls.MetroTabPage();
            this.tabPageNumerics = new MetroFramework.Controls.MetroTabPage();
            this.tabControlNumerics = new MetroFramework.Controls.MetroTabControl();
            this.tabPageNumericsShow = new MetroFramework.Controls.MetroTabPage();
            this.panelNumericsShow = new System.Windows.Forms.Panel();
            this.numericsToolbarUserControl1 = new telvarel.FlowLab.Gui.Numerics.NumericsToolbarUserControl();
            this.tabPageNumericsConfig = new MetroFramework.Controls.MetroTabPage();
            this.numericsConfigLeft = new System.Windows.Forms.Panel();
            this.numericsConfigRight = new System.Windows.Forms.Panel();
            this.tabPageTrending = new MetroFramework.Controls.MetroTabPage();
            this.tabControlTrending = new MetroFramework.Controls.MetroTabControl();
            this.tabPageTrendingShow = new MetroFramework.Controls.MetroTabPage();
            this.panelTrendingShow = new System.Windows.Forms.Panel();
            this.trendingToolbarUserControl = new telvarel.FlowLab.Gui.Trending.TrendingToolbarUserControl();
            this.tabPageTrendingConfig = new MetroFramework.Controls.MetroTabPage();
            this.trendingConfigLeft = new System.Windows.Forms.Panel();
            this.trendingConfigRight = new System.Windows.Forms.Panel();
            this.tabPageReports = new MetroFramework.Controls.MetroTabPage();
            this.reportsToolbarUserControl1 = new telvarel.FlowLab.Gui.Reports.ReportsToolbarUserControl();
            this.reportConfigurationUserControl1 = new telvarel.FlowLab.Gui.Reports.ReportConfigurationUserControl();
            this.tabPageTest = new MetroFramework.Controls.MetroTabPage();
            this.tabControlTest = new MetroFramework.Controls.MetroTabControl();
            this.tabPageTestEditor = new MetroFramework.Controls.MetroTabPage();
            this.testEditorUserControl1 = telvarel.FlowLab.Gui.Test.TestEditorUserControl.GetInstance();
            this.tabPageTestRun = new MetroFramework.Controls.MetroTabPage();
            this.testPreviewUserControl1 = telvarel.FlowLab.Gui.Test.TestPreviewUserControl.GetInstance();
            this.tabPageOptions = new MetroFramework.Controls.MetroTabPage();
            this.tabControlOptions = new MetroFramework.Controls.MetroTabControl();
            this.tabPageOptionsGeneral = new MetroFramework.Controls.MetroTabPage();
            this.optionsGeneralUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsGeneralUserControl();
            this.tabPageOptionsGasType = new MetroFramework.Controls.MetroTabPage();
            this.optionsGasTypeUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsGasTypeUserControl();
            this.tabPageOptionsStandardisation = new MetroFramework.Controls.MetroTabPage();
            this.optionsStandardisationUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsStandardisationUserControl();
            this.tabPageOptionsUlfStandardisation = new MetroFramework.Controls.MetroTabPage();
            this.optionsUlfStandardisationUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsUlfStandardisationUserControl();
            this.tabPageOptionsUlfGasType = new MetroFramework.Controls.MetroTabPage();
            this.optionsUlfGasTypeUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsUlfGasTypeUserControl();
            this.tabPageOptionsTrigger = new MetroFramework.Controls.MetroTabPage();
            this.optionsTriggerUserControl1 = new telvarel.FlowLab.Gui.Options.OptionsTriggerUserControl();
            this.tabPageHelp = new MetroFramework.Controls.MetroTabPage();
            this.tabControlHelp = new MetroFramework.Controls.MetroTabControl();
            this.tabPageHelpConnectors = new MetroFramework.Controls.MetroTabPage();
            this.helpUserControl1 = new telvarel.FlowLab.Gui.Help.HelpUserControl();
            this.tabPageHelpAbout = new MetroFramework.Controls.MetroTabPage();
            this.aboutUserControl1 = new telvarel.FlowLab.Gui.Help.AboutUserControl();
            this.curvesToolbarUserControl1 = new telvarel.FlowLab.Gui.Curves.CurvesToolbarUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.header)).BeginInit();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarTrendingPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarBaseflow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarStandardisationPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarGasPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarConnectionPanel)).BeginInit();
            this.tabControlMainMenu.SuspendLayout();
            this.tabPageFile.SuspendLayout();
            this.tabPagePanels.SuspendLayout();
            this.tabControlPanels.SuspendLayout();
            this.tabPageRealTimeCurvesShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRealTimeCurvesShow)).BeginInit();
            this.splitContainerRealTimeCurvesShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelRealTimeCurvesShowLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelRealTimeCurvesShowRight)).BeginInit();
            this.tabPageRealTimeCurvesConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realTimeCurvesConfigLeft)).BeginInit();
            this.realTimeCurvesConfigLeft.SuspendLayout();
            this.tabPageNumerics.SuspendLayout();
            this.tabControlNumerics.SuspendLayout();
            this.tabPageNumericsShow.SuspendLayout();
            this.tabPageNumericsConfig.SuspendLayout();
            this.tabPageTrending.SuspendLayout();
            this.tabControlTrending.SuspendLayout();
            this.tabPageTrendingShow.SuspendLayout();
            this.tabPageTrendingConfig.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            this.tabControlTest.SuspendLayout();
            this.tabPageTestEditor.SuspendLayout();
            this.tabPageTestRun.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.tabControlOptions.SuspendLayout();
            this.tabPageOptionsGeneral.SuspendLayout();
            this.tabPageOptionsGasType.SuspendLayout();
            this.tabPageOptionsUlfGasType.SuspendLayout();
            this.tabPageOptionsStandardisation.SuspendLayout();
            this.tabPageOptionsUlfStandardisation.SuspendLayout();
            this.tabPageOptionsTrigger.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.tabControlHelp.SuspendLayout();
            this.tabPageHelpConnectors.SuspendLayout();
            this.tabPageHelpAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.header.Controls.Add(this.labelFirmwareVersion);
            this.header.Controls.Add(this.labelSerialNumber);
            this.header.Controls.Add(this.pictureBox1);
            this.header.Controls.Add(this.pictureLogo);
            this.header.Font = new System.Drawing.Font("Segoe UI Light", 36F);
            this.header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Margin = new System.Windows.Forms.Padding(0);
            this.header.Name = "header";
            // 
            // 
            // 
            this.header.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this.header.Size = new System.Drawing.Size(1016, 68);
            this.header.TabIndex = 1;
            this.header.Text = "\"DeviceIdentifier\"";
            ((Telerik.WinControls.UI.RadPanelElement)(this.header.GetChildAt(0))).Text = "\"DeviceIdentifier\"";
            ((Telerik.WinControls.UI.RadPanelElement)(this.header.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).BoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).LeftWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).TopWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).RightWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).BottomWidth = 0F;
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFirmwareVersion.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelFirmwareVersion.ForeColor = System.Drawing.Color.Black;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(870, 49);
            this.labelFirmwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(80, 14);
            this.labelFirmwareVersion.TabIndex = 3;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSerialNumber.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelSerialNumber.ForeColor = System.Drawing.Color.Black;
            this.labelSerialNumber.Location = new System.Drawing.Point(870, 35);
            this.labelSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(80, 14);
            this.labelSerialNumber.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(729, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 68);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureLogo
            // 
            this.pictureLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureLogo.Image = global::telvarel.FlowLab.Properties.Resources.peldedex;
            this.pictureLogo.Location = new System.Drawing.Point(873, 0);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(139, 35);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 0;
            this.pictureLogo.TabStop = false;
            // 
            // m_StatusBar
            // 
            this.m_StatusBar.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_StatusBar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.m_StatusBar.Location = new System.Drawing.Point(0, 671);
            this.m_StatusBar.Name = "m_StatusBar";
            this.m_StatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.m_StatusbarTrendingPanel,
            this.m_StatusbarBaseflow,
            this.m_StatusbarStandardisationPanel,
            this.m_StatusbarGasPanel,
            this.m_StatusbarConnectionPanel});
            this.m_StatusBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_StatusBar.ShowPanels = true;
            this.m_StatusBar.Size = new System.Drawing.Size(1016, 22);
            this.m_StatusBar.TabIndex = 10;
            this.m_StatusBar.Text = "statusBar";
            // 
            // m_StatusbarTrendingPanel
            // 
            this.m_StatusbarTrendingPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.m_StatusbarTrendingPanel.Name = "m_StatusbarTrendingPanel";
            this.m_StatusbarTrendingPanel.Width = 199;
            // 
            // m_StatusbarBaseflow
            // 
            this.m_StatusbarBaseflow.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.m_StatusbarBaseflow.Name = "m_StatusbarBaseflow";
            this.m_StatusbarBaseflow.Width = 199;
            // 
            // m_StatusbarStandardisationPanel
            // 
            this.m_StatusbarStandardisationPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.m_StatusbarStandardisationPanel.Name = "m_StatusbarStandardisationPanel";
            this.m_StatusbarStandardisationPanel.Width = 199;
            // 
            // m_StatusbarGasPanel
            // 
            this.m_StatusbarGasPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.m_StatusbarGasPanel.Name = "m_StatusbarGasPanel";
            this.m_StatusbarGasPanel.Width = 199;
            // 
            // m_StatusbarConnectionPanel
            // 
            this.m_StatusbarConnectionPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.m_StatusbarConnectionPanel.MinWidth = 120;
            this.m_StatusbarConnectionPanel.Name = "m_StatusbarConnectionPanel";
            this.m_StatusbarConnectionPanel.Width = 199;
            // 
            // tabControlMainMenu
            // 
            this.tabControlMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMainMenu.Controls.Add(this.tabPageFile);
            this.tabControlMainMenu.Controls.Add(this.tabPagePanels);
            this.tabControlMainMenu.Controls.Add(this.tabPageNumerics);
            this.tabControlMainMenu.Controls.Add(this.tabPageTrending);
            this.tabControlMainMenu.Controls.Add(this.tabPageReports);
            this.tabControlMainMenu.Controls.Add(this.tabPageTest);
            this.tabControlMainMenu.Controls.Add(this.tabPageOptions);
            this.tabControlMainMenu.Controls.Add(this.tabPageHelp);
            this.tabControlMainMenu.FontSize = MetroFramework.MetroTabControlSize.Tall;
            this.tabControlMainMenu.ItemSize = new System.Drawing.Size(100, 35);
            this.tabControlMainMenu.Location = new System.Drawing.Point(0, 63);
            this.tabControlMainMenu.Name = "tabControlMainMenu";
            this.tabControlMainMenu.SelectedIndex = 1;
            this.tabControlMainMenu.Size = new System.Drawing.Size(1020, 608);
            this.tabControlMainMenu.TabIndex = 0;
            this.tabControlMainMenu.UseCustomBackColor = false;
            this.tabControlMainMenu.UseCustomForeColor = false;
            this.tabControlMainMenu.UseSelectable = true;
            // 
            // tabPageFile
            // 
            this.tabPageFile.Controls.Add(this.fileUserControl1);
            this.tabPageFile.HorizontalScrollbarBarColor = true;
            this.tabPageFile.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageFile.HorizontalScrollbarSize = 10;
            this.tabPageFile.Location = new System.Drawing.Point(4, 39);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.Size = new System.Drawing.Size(1012, 565);
            this.tabPageFile.TabIndex = 6;
            this.tabPageFile.Text = "\"File\"";
            this.tabPageFile.VerticalScrollbarBarColor = true;
            this.tabPageFile.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageFile.VerticalScrollbarSize = 10;
            // 
            // fileUserControl1
            // 
            this.fileUserControl1.BackColor = System.Drawing.Color.White;
            this.fileUserControl1.Location = new System.Drawing.Point(0, 8);
            this.fileUserControl1.Name = "fileUserControl1";
            this.fileUserControl1.Size = new System.Drawing.Size(992, 548);
            this.fileUserControl1.TabIndex = 0;
            // 
            // tabPagePanels
            // 
            this.tabPagePanels.Controls.Add(this.tabControlPanels);
            this.tabPagePanels.HorizontalScrollbarBarColor = true;
            this.tabPagePanels.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPagePanels.HorizontalScrollbarSize = 0;
            this.tabPagePanels.Location = new System.Drawing.Point(4, 39);
            this.tabPagePanels.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePanels.Name = "tabPagePanels";
            this.tabPagePanels.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPagePanels.Size = new System.Drawing.Size(1012, 565);
            this.tabPagePanels.TabIndex = 0;
            this.tabPagePanels.Text = "\"Panels\"";
            this.tabPagePanels.VerticalScrollbarBarColor = true;
            this.tabPagePanels.VerticalScrollbarHighlightOnWheel = false;
            this.tabPagePanels.VerticalScrollbarSize = 0;
            // 
            // tabControlPanels
            // 
            this.tabControlPanels.BottomBorderHeight = 1;
            this.tabControlPanels.Controls.Add(this.tabPageRealTimeCurvesShow);
            this.tabControlPanels.Controls.Add(this.tabPageRealTimeCurvesConfig);
            this.tabControlPanels.Controls.Add(this.tabPageRealTimeCurvesTrigger);
            this.tabControlPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanels.DrawBottomBorder = false;
            this.tabControlPanels.Location = new System.Drawing.Point(0, 5);
            this.tabControlPanels.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlPanels.Name = "tabControlPanels";
            this.tabControlPanels.SelectedIndex = 0;
            this.tabControlPanels.Size = new System.Drawing.Size(1012, 560);
            this.tabControlPanels.TabIndex = 0;
            this.tabControlPanels.UseCustomBackColor = false;
            this.tabControlPanels.UseCustomForeColor = false;
            this.tabControlPanels.UseSelectable = true;
            // 
            // tabPageRealTimeCurvesShow
            // 
            this.tabPageRealTimeCurvesShow.Controls.Add(this.curvesToolbarUserControl1);
            this.tabPageRealTimeCurvesShow.Controls.Add(this.splitContainerRealTimeCurvesShow);
            this.tabPageRealTimeCurvesShow.HorizontalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesShow.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesShow.HorizontalScrollbarSize = 10;
            this.tabPageRealTimeCurvesShow.Location = new System.Drawing.Point(4, 28);
            this.tabPageRealTimeCurvesShow.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageRealTimeCurvesShow.Name = "tabPageRealTimeCurvesShow";
            this.tabPageRealTimeCurvesShow.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageRealTimeCurvesShow.Size = new System.Drawing.Size(1004, 528);
            this.tabPageRealTimeCurvesShow.TabIndex = 0;
            this.tabPageRealTimeCurvesShow.Text = "\"Show\"";
            this.tabPageRealTimeCurvesShow.VerticalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesShow.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesShow.VerticalScrollbarSize = 10;
            // 
            // splitContainerRealTimeCurvesShow
            // 
            this.splitContainerRealTimeCurvesShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerRealTimeCurvesShow.Controls.Add(this.splitPanelRealTimeCurvesShowLeft);
            this.splitContainerRealTimeCurvesShow.Controls.Add(this.splitPanelRealTimeCurvesShowRight);
            this.splitContainerRealTimeCurvesShow.Location = new System.Drawing.Point(108, 5);
            this.splitContainerRealTimeCurvesShow.Name = "splitContainerRealTimeCurvesShow";
            // 
            // 
            // 
            this.splitContainerRealTimeCurvesShow.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitContainerRealTimeCurvesShow.Size = new System.Drawing.Size(896, 523);
            this.splitContainerRealTimeCurvesShow.SplitterWidth = 4;
            this.splitContainerRealTimeCurvesShow.TabIndex = 0;
            this.splitContainerRealTimeCurvesShow.TabStop = false;
            this.splitContainerRealTimeCurvesShow.Text = "splitContainerPanelsShow";
            // 
            // splitPanelRealTimeCurvesShowLeft
            // 
            this.splitPanelRealTimeCurvesShowLeft.BackColor = System.Drawing.Color.Transparent;
            this.splitPanelRealTimeCurvesShowLeft.Location = new System.Drawing.Point(0, 0);
            this.splitPanelRealTimeCurvesShowLeft.Name = "splitPanelRealTimeCurvesShowLeft";
            // 
            // 
            // 
            this.splitPanelRealTimeCurvesShowLeft.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanelRealTimeCurvesShowLeft.Size = new System.Drawing.Size(617, 523);
            this.splitPanelRealTimeCurvesShowLeft.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.2585492F, 0F);
            this.splitPanelRealTimeCurvesShowLeft.SizeInfo.SplitterCorrection = new System.Drawing.Size(250, 0);
            this.splitPanelRealTimeCurvesShowLeft.TabIndex = 0;
            this.splitPanelRealTimeCurvesShowLeft.TabStop = false;
            this.splitPanelRealTimeCurvesShowLeft.Resize += new System.EventHandler(this.OnSplitPanelRealTimeCurvesResize);
            // 
            // splitPanelRealTimeCurvesShowRight
            // 
            this.splitPanelRealTimeCurvesShowRight.BackColor = System.Drawing.Color.Transparent;
            this.splitPanelRealTimeCurvesShowRight.Location = new System.Drawing.Point(621, 0);
            this.splitPanelRealTimeCurvesShowRight.Name = "splitPanelRealTimeCurvesShowRight";
            // 
            // 
            // 
            this.splitPanelRealTimeCurvesShowRight.RootElement.MinSize = new System.Drawing.Size(275, 500);
            this.splitPanelRealTimeCurvesShowRight.Size = new System.Drawing.Size(275, 523);
            this.splitPanelRealTimeCurvesShowRight.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2585492F, 0F);
            this.splitPanelRealTimeCurvesShowRight.SizeInfo.MinimumSize = new System.Drawing.Size(275, 500);
            this.splitPanelRealTimeCurvesShowRight.SizeInfo.SplitterCorrection = new System.Drawing.Size(-250, 0);
            this.splitPanelRealTimeCurvesShowRight.TabIndex = 1;
            this.splitPanelRealTimeCurvesShowRight.TabStop = false;
            // 
            // tabPageRealTimeCurvesConfig
            // 
            this.tabPageRealTimeCurvesConfig.Controls.Add(this.realTimeCurvesConfigLeft);
            this.tabPageRealTimeCurvesConfig.Controls.Add(this.realTimeCurvesConfigRight);
            this.tabPageRealTimeCurvesConfig.HorizontalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesConfig.HorizontalScrollbarSize = 10;
            this.tabPageRealTimeCurvesConfig.Location = new System.Drawing.Point(4, 28);
            this.tabPageRealTimeCurvesConfig.Name = "tabPageRealTimeCurvesConfig";
            this.tabPageRealTimeCurvesConfig.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageRealTimeCurvesConfig.Size = new System.Drawing.Size(1004, 528);
            this.tabPageRealTimeCurvesConfig.TabIndex = 1;
            this.tabPageRealTimeCurvesConfig.Text = "\"Configuration\"";
            this.tabPageRealTimeCurvesConfig.VerticalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesConfig.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesConfig.VerticalScrollbarSize = 10;
            this.tabPageRealTimeCurvesConfig.Visible = false;
            // 
            // realTimeCurvesConfigLeft
            // 
            this.realTimeCurvesConfigLeft.BackColor = System.Drawing.Color.Transparent;
            this.realTimeCurvesConfigLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realTimeCurvesConfigLeft.Location = new System.Drawing.Point(0, 5);
            this.realTimeCurvesConfigLeft.Name = "realTimeCurvesConfigLeft";
            this.realTimeCurvesConfigLeft.PanelContainer.BackColor = System.Drawing.Color.Transparent;
            this.realTimeCurvesConfigLeft.PanelContainer.Size = new System.Drawing.Size(702, 521);
            this.realTimeCurvesConfigLeft.RootElement.Padding = new System.Windows.Forms.Padding(1);
            this.realTimeCurvesConfigLeft.Size = new System.Drawing.Size(704, 523);
            this.realTimeCurvesConfigLeft.TabIndex = 1;
            // 
            // realTimeCurvesConfigRight
            // 
            this.realTimeCurvesConfigRight.BackColor = System.Drawing.Color.Transparent;
            this.realTimeCurvesConfigRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.realTimeCurvesConfigRight.Location = new System.Drawing.Point(704, 5);
            this.realTimeCurvesConfigRight.Name = "realTimeCurvesConfigRight";
            this.realTimeCurvesConfigRight.Size = new System.Drawing.Size(300, 523);
            this.realTimeCurvesConfigRight.TabIndex = 0;
            // 
            // tabPageRealTimeCurvesTrigger
            // 
            this.tabPageRealTimeCurvesTrigger.HorizontalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesTrigger.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesTrigger.HorizontalScrollbarSize = 10;
            this.tabPageRealTimeCurvesTrigger.Location = new System.Drawing.Point(4, 28);
            this.tabPageRealTimeCurvesTrigger.Name = "tabPageRealTimeCurvesTrigger";
            this.tabPageRealTimeCurvesTrigger.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageRealTimeCurvesTrigger.Size = new System.Drawing.Size(1004, 528);
            this.tabPageRealTimeCurvesTrigger.TabIndex = 2;
            this.tabPageRealTimeCurvesTrigger.Text = "\"CurveTrigger\"";
            this.tabPageRealTimeCurvesTrigger.VerticalScrollbarBarColor = true;
            this.tabPageRealTimeCurvesTrigger.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageRealTimeCurvesTrigger.VerticalScrollbarSize = 10;
            this.tabPageRealTimeCurvesTrigger.Visible = false;
            // 
            // tabPageNumerics
            // 
            this.tabPageNumerics.Controls.Add(this.tabControlNumerics);
            this.tabPageNumerics.HorizontalScrollbarBarColor = true;
            this.tabPageNumerics.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageNumerics.HorizontalScrollbarSize = 10;
            this.tabPageNumerics.Location = new System.Drawing.Point(4, 39);
            this.tabPageNumerics.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageNumerics.Name = "tabPageNumerics";
            this.tabPageNumerics.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageNumerics.Size = new System.Drawing.Size(1012, 565);
            this.tabPageNumerics.TabIndex = 1;
            this.tabPageNumerics.Text = "\"Numerics\"";
            this.tabPageNumerics.VerticalScrollbarBarColor = true;
            this.tabPageNumerics.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageNumerics.VerticalScrollbarSize = 10;
            this.tabPageNumerics.Visible = false;
            // 
            // tabControlNumerics
            // 
            this.tabControlNumerics.BottomBorderHeight = 1;
            this.tabControlNumerics.Controls.Add(this.tabPageNumericsShow);
            this.tabControlNumerics.Controls.Add(this.tabPageNumericsConfig);
            this.tabControlNumerics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNumerics.DrawBottomBorder = false;
            this.tabControlNumerics.Location = new System.Drawing.Point(0, 5);
            this.tabControlNumerics.Name = "tabControlNumerics";
            this.tabControlNumerics.SelectedIndex = 0;
            this.tabControlNumerics.Size = new System.Drawing.Size(1012, 560);
            this.tabControlNumerics.TabIndex = 0;
            this.tabControlNumerics.UseCustomBackColor = false;
            this.tabControlNumerics.UseCustomForeColor = false;
            this.tabControlNumerics.UseSelectable = true;
            // 
            // tabPageNumericsShow
            // 
            this.tabPageNumericsShow.Controls.Add(this.panelNumericsShow);
            this.tabPageNumericsShow.Controls.Add(this.numericsToolbarUserControl1);
            this.tabPageNumericsShow.HorizontalScrollbarBarColor = true;
            this.tabPageNumericsShow.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageNumericsShow.HorizontalScrollbarSize = 10;
            this.tabPageNumericsShow.Location = new System.Drawing.Point(4, 28);
            this.tabPageNumericsShow.Name = "tabPageNumericsShow";
            this.tabPageNumericsShow.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageNumericsShow.Size = new System.Drawing.Size(1004, 528);
            this.tabPageNumericsShow.TabIndex = 0;
            this.tabPageNumericsShow.Text = "\"Show\"";
            this.tabPageNumericsShow.VerticalScrollbarBarColor = true;
            this.tabPageNumericsShow.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageNumericsShow.VerticalScrollbarSize = 10;
            this.tabPageNumericsShow.Visible = false;
            // 
            // panelNumericsShow
            // 
            this.panelNumericsShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNumericsShow.BackColor = System.Drawing.Color.Transparent;
            this.panelNumericsShow.Location = new System.Drawing.Point(108, 5);
            this.panelNumericsShow.Name = "panelNumericsShow";
            this.panelNumericsShow.Size = new System.Drawing.Size(896, 523);
            this.panelNumericsShow.TabIndex = 1;
            // 
            // numericsToolbarUserControl1
            // 
            this.numericsToolbarUserControl1.BackColor = System.Drawing.Color.White;
            this.numericsToolbarUserControl1.Location = new System.Drawing.Point(0, 5);
            this.numericsToolbarUserControl1.Name = "numericsToolbarUserControl1";
            this.numericsToolbarUserControl1.Size = new System.Drawing.Size(108, 523);
            this.numericsToolbarUserControl1.TabIndex = 0;
            // 
            // tabPageNumericsConfig
            // 
            this.tabPageNumericsConfig.Controls.Add(this.numericsConfigLeft);
            this.tabPageNumericsConfig.Controls.Add(this.numericsConfigRight);
            this.tabPageNumericsConfig.HorizontalScrollbarBarColor = true;
            this.tabPageNumericsConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageNumericsConfig.HorizontalScrollbarSize = 10;
            this.tabPageNumericsConfig.Location = new System.Drawing.Point(4, 28);
            this.tabPageNumericsConfig.Name = "tabPageNumericsConfig";
            this.tabPageNumericsConfig.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageNumericsConfig.Size = new System.Drawing.Size(1004, 528);
            this.tabPageNumericsConfig.TabIndex = 1;
            this.tabPageNumericsConfig.Text = "\"Configuration\"";
            this.tabPageNumericsConfig.VerticalScrollbarBarColor = true;
            this.tabPageNumericsConfig.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageNumericsConfig.VerticalScrollbarSize = 10;
            this.tabPageNumericsConfig.Visible = false;
            // 
            // numericsConfigLeft
            // 
            this.numericsConfigLeft.BackColor = System.Drawing.Color.White;
            this.numericsConfigLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericsConfigLeft.Location = new System.Drawing.Point(0, 5);
            this.numericsConfigLeft.Name = "numericsConfigLeft";
            this.numericsConfigLeft.Size = new System.Drawing.Size(704, 523);
            this.numericsConfigLeft.TabIndex = 1;
            // 
            // numericsConfigRight
            // 
            this.numericsConfigRight.BackColor = System.Drawing.Color.White;
            this.numericsConfigRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.numericsConfigRight.Location = new System.Drawing.Point(704, 5);
            this.numericsConfigRight.Name = "numericsConfigRight";
            this.numericsConfigRight.Size = new System.Drawing.Size(300, 523);
            this.numericsConfigRight.TabIndex = 0;
            // 
            // tabPageTrending
            // 
            this.tabPageTrending.Controls.Add(this.tabControlTrending);
            this.tabPageTrending.HorizontalScrollbarBarColor = true;
            this.tabPageTrending.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTrending.HorizontalScrollbarSize = 10;
            this.tabPageTrending.Location = new System.Drawing.Point(4, 39);
            this.tabPageTrending.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTrending.Name = "tabPageTrending";
            this.tabPageTrending.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageTrending.Size = new System.Drawing.Size(1012, 565);
            this.tabPageTrending.TabIndex = 2;
            this.tabPageTrending.Text = "\"Trending\"";
            this.tabPageTrending.VerticalScrollbarBarColor = true;
            this.tabPageTrending.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTrending.VerticalScrollbarSize = 10;
            this.tabPageTrending.Visible = false;
            // 
            // tabControlTrending
            // 
            this.tabControlTrending.BottomBorderHeight = 1;
            this.tabControlTrending.Controls.Add(this.tabPageTrendingShow);
            this.tabControlTrending.Controls.Add(this.tabPageTrendingConfig);
            this.tabControlTrending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTrending.DrawBottomBorder = false;
            this.tabControlTrending.Location = new System.Drawing.Point(0, 5);
            this.tabControlTrending.Name = "tabControlTrending";
            this.tabControlTrending.SelectedIndex = 0;
            this.tabControlTrending.Size = new System.Drawing.Size(1012, 560);
            this.tabControlTrending.TabIndex = 1;
            this.tabControlTrending.UseCustomBackColor = false;
            this.tabControlTrending.UseCustomForeColor = false;
            this.tabControlTrending.UseSelectable = true;
            // 
            // tabPageTrendingShow
            // 
            this.tabPageTrendingShow.Controls.Add(this.panelTrendingShow);
            this.tabPageTrendingShow.Controls.Add(this.trendingToolbarUserControl);
            this.tabPageTrendingShow.HorizontalScrollbarBarColor = true;
            this.tabPageTrendingShow.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTrendingShow.HorizontalScrollbarSize = 10;
            this.tabPageTrendingShow.Location = new System.Drawing.Point(4, 28);
            this.tabPageTrendingShow.Name = "tabPageTrendingShow";
            this.tabPageTrendingShow.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageTrendingShow.Size = new System.Drawing.Size(1004, 528);
            this.tabPageTrendingShow.TabIndex = 0;
            this.tabPageTrendingShow.Text = "\"Show\"";
            this.tabPageTrendingShow.VerticalScrollbarBarColor = true;
            this.tabPageTrendingShow.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTrendingShow.VerticalScrollbarSize = 10;
            this.tabPageTrendingShow.Visible = false;
            // 
            // panelTrendingShow
            // 
            this.panelTrendingShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTrendingShow.BackColor = System.Drawing.Color.Transparent;
            this.panelTrendingShow.Location = new System.Drawing.Point(107, 5);
            this.panelTrendingShow.Name = "panelTrendingShow";
            this.panelTrendingShow.Size = new System.Drawing.Size(894, 523);
            this.panelTrendingShow.TabIndex = 1;
            // 
            // trendingToolbarUserControl
            // 
            this.trendingToolbarUserControl.BackColor = System.Drawing.Color.Transparent;
            this.trendingToolbarUserControl.Location = new System.Drawing.Point(0, 5);
            this.trendingToolbarUserControl.Name = "trendingToolbarUserControl";
            this.trendingToolbarUserControl.Size = new System.Drawing.Size(108, 523);
            this.trendingToolbarUserControl.TabIndex = 0;
            // 
            // tabPageTrendingConfig
            // 
            this.tabPageTrendingConfig.Controls.Add(this.trendingConfigLeft);
            this.tabPageTrendingConfig.Controls.Add(this.trendingConfigRight);
            this.tabPageTrendingConfig.HorizontalScrollbarBarColor = true;
            this.tabPageTrendingConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTrendingConfig.HorizontalScrollbarSize = 10;
            this.tabPageTrendingConfig.Location = new System.Drawing.Point(4, 28);
            this.tabPageTrendingConfig.Name = "tabPageTrendingConfig";
            this.tabPageTrendingConfig.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageTrendingConfig.Size = new System.Drawing.Size(184, 34);
            this.tabPageTrendingConfig.TabIndex = 1;
            this.tabPageTrendingConfig.Text = "\"Configuration\"";
            this.tabPageTrendingConfig.VerticalScrollbarBarColor = true;
            this.tabPageTrendingConfig.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTrendingConfig.VerticalScrollbarSize = 10;
            this.tabPageTrendingConfig.Visible = false;
            // 
            // trendingConfigLeft
            // 
            this.trendingConfigLeft.BackColor = System.Drawing.Color.Transparent;
            this.trendingConfigLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trendingConfigLeft.Location = new System.Drawing.Point(0, 5);
            this.trendingConfigLeft.Name = "trendingConfigLeft";
            this.trendingConfigLeft.Size = new System.Drawing.Size(-116, 29);
            this.trendingConfigLeft.TabIndex = 1;
            // 
            // trendingConfigRight
            // 
            this.trendingConfigRight.BackColor = System.Drawing.Color.Transparent;
            this.trendingConfigRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.trendingConfigRight.Location = new System.Drawing.Point(-116, 5);
            this.trendingConfigRight.Name = "trendingConfigRight";
            this.trendingConfigRight.Size = new System.Drawing.Size(300, 29);
            this.trendingConfigRight.TabIndex = 0;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.reportsToolbarUserControl1);
            this.tabPageReports.Controls.Add(this.reportConfigurationUserControl1);
            this.tabPageReports.HorizontalScrollbarBarColor = true;
            this.tabPageReports.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageReports.HorizontalScrollbarSize = 10;
            this.tabPageReports.Location = new System.Drawing.Point(4, 39);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageReports.Size = new System.Drawing.Size(1012, 565);
            this.tabPageReports.TabIndex = 4;
            this.tabPageReports.Text = "\"Reports\"";
            this.tabPageReports.VerticalScrollbarBarColor = true;
            this.tabPageReports.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageReports.VerticalScrollbarSize = 10;
            this.tabPageReports.Visible = false;
            // 
            // reportsToolbarUserControl1
            // 
            this.reportsToolbarUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.reportsToolbarUserControl1.Location = new System.Drawing.Point(0, 15);
            this.reportsToolbarUserControl1.Name = "reportsToolbarUserControl1";
            this.reportsToolbarUserControl1.Size = new System.Drawing.Size(108, 455);
            this.reportsToolbarUserControl1.TabIndex = 1;
            // 
            // reportConfigurationUserControl1
            // 
            this.reportConfigurationUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.reportConfigurationUserControl1.Location = new System.Drawing.Point(109, 8);
            this.reportConfigurationUserControl1.Name = "reportConfigurationUserControl1";
            this.reportConfigurationUserControl1.Size = new System.Drawing.Size(883, 554);
            this.reportConfigurationUserControl1.TabIndex = 0;
            // 
            // tabPageTest
            // 
            this.tabPageTest.Controls.Add(this.tabControlTest);
            this.tabPageTest.HorizontalScrollbarBarColor = true;
            this.tabPageTest.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTest.HorizontalScrollbarSize = 10;
            this.tabPageTest.Location = new System.Drawing.Point(4, 39);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Size = new System.Drawing.Size(1012, 900);
            this.tabPageTest.TabIndex = 7;
            this.tabPageTest.Text = "test sequence";
            this.tabPageTest.VerticalScrollbarBarColor = true;
            this.tabPageTest.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTest.VerticalScrollbarSize = 10;
            // 
            // tabControlTest
            // 
            this.tabControlTest.BottomBorderHeight = 1;
            this.tabControlTest.Controls.Add(this.tabPageTestEditor);
            this.tabControlTest.Controls.Add(this.tabPageTestRun);
            this.tabControlTest.DrawBottomBorder = false;
            this.tabControlTest.Location = new System.Drawing.Point(0, 0);
            this.tabControlTest.Name = "tabControlTest";
            this.tabControlTest.SelectedIndex = 0;
            this.tabControlTest.Size = new System.Drawing.Size(1800, 1000);
            this.tabControlTest.TabIndex = 0;
            this.tabControlTest.UseCustomBackColor = false;
            this.tabControlTest.UseCustomForeColor = false;
            this.tabControlTest.UseSelectable = true;
            // 
            // tabPageTestEditor
            // 
            this.tabPageTestEditor.HorizontalScrollbarBarColor = true;
            this.tabPageTestEditor.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTestEditor.HorizontalScrollbarSize = 10;
            this.tabPageTestEditor.Location = new System.Drawing.Point(0, 0);
            this.tabPageTestEditor.Name = "tabPageTestEditor";
            this.tabPageTestEditor.Size = new System.Drawing.Size(1790, 800);
            this.tabPageTestEditor.TabIndex = 0;
            this.tabPageTestEditor.Text = "EDITOR";
            this.tabPageTestEditor.VerticalScrollbarBarColor = true;
            this.tabPageTestEditor.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTestEditor.VerticalScrollbarSize = 10;
            // 
            // tabPageTestRun
            // 
            this.tabPageTestRun.HorizontalScrollbarBarColor = true;
            this.tabPageTestRun.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageTestRun.HorizontalScrollbarSize = 10;
            this.tabPageTestRun.Location = new System.Drawing.Point(0, 0);
            this.tabPageTestRun.Name = "tabPageTestRun";
            this.tabPageTestRun.Size = new System.Drawing.Size(840, 852);
            this.tabPageTestRun.TabIndex = 1;
            this.tabPageTestRun.Text = "TEST RUN";
            this.tabPageTestRun.VerticalScrollbarBarColor = true;
            this.tabPageTestRun.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageTestRun.VerticalScrollbarSize = 10;
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.tabControlOptions);
            this.tabPageOptions.HorizontalScrollbarBarColor = true;
            this.tabPageOptions.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptions.HorizontalScrollbarSize = 10;
            this.tabPageOptions.Location = new System.Drawing.Point(4, 39);
            this.tabPageOptions.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageOptions.Size = new System.Drawing.Size(1012, 565);
            this.tabPageOptions.TabIndex = 3;
            this.tabPageOptions.Text = "\"Options\"";
            this.tabPageOptions.VerticalScrollbarBarColor = true;
            this.tabPageOptions.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptions.VerticalScrollbarSize = 10;
            this.tabPageOptions.Visible = false;
            // 
            // tabControlOptions
            // 
            this.tabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlOptions.BottomBorderHeight = 1;
            this.tabControlOptions.Controls.Add(this.tabPageOptionsGeneral);
            this.tabControlOptions.Controls.Add(this.tabPageOptionsGasType);
            this.tabControlOptions.Controls.Add(this.tabPageOptionsStandardisation);
            this.tabControlOptions.Controls.Add(this.tabPageOptionsUlfGasType);
            this.tabControlOptions.Controls.Add(this.tabPageOptionsUlfStandardisation);
            this.tabControlOptions.Controls.Add(this.tabPageOptionsTrigger);
            this.tabControlOptions.DrawBottomBorder = false;
            this.tabControlOptions.Location = new System.Drawing.Point(109, 8);
            this.tabControlOptions.MinimumSize = new System.Drawing.Size(800, 530);
            this.tabControlOptions.Name = "tabControlOptions";
            this.tabControlOptions.SelectedIndex = 0;
            this.tabControlOptions.Size = new System.Drawing.Size(850, 530);
            this.tabControlOptions.TabIndex = 0;
            this.tabControlOptions.UseCustomBackColor = false;
            this.tabControlOptions.UseCustomForeColor = false;
            this.tabControlOptions.UseSelectable = true;
            // 
            // tabPageOptionsGeneral
            // 
            this.tabPageOptionsGeneral.Controls.Add(this.optionsGeneralUserControl1);
            this.tabPageOptionsGeneral.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsGeneral.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsGeneral.HorizontalScrollbarSize = 10;
            this.tabPageOptionsGeneral.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsGeneral.Name = "tabPageOptionsGeneral";
            this.tabPageOptionsGeneral.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsGeneral.TabIndex = 0;
            this.tabPageOptionsGeneral.Text = "\"General\"";
            this.tabPageOptionsGeneral.VerticalScrollbarBarColor = true;
            this.tabPageOptionsGeneral.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsGeneral.VerticalScrollbarSize = 10;
            // 
            // optionsGeneralUserControl1
            // 
            this.optionsGeneralUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsGeneralUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsGeneralUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsGeneralUserControl1.Name = "optionsGeneralUserControl1";
            this.optionsGeneralUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsGeneralUserControl1.TabIndex = 0;
            // 
            // tabPageOptionsGasType
            // 
            this.tabPageOptionsGasType.Controls.Add(this.optionsGasTypeUserControl1);
            this.tabPageOptionsGasType.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsGasType.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsGasType.HorizontalScrollbarSize = 10;
            this.tabPageOptionsGasType.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsGasType.Name = "tabPageOptionsGasType";
            this.tabPageOptionsGasType.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsGasType.TabIndex = 1;
            this.tabPageOptionsGasType.Text = "\"GasType\"";
            this.tabPageOptionsGasType.VerticalScrollbarBarColor = true;
            this.tabPageOptionsGasType.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsGasType.VerticalScrollbarSize = 10;
            // 
            // optionsGasTypeUserControl1
            // 
            this.optionsGasTypeUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsGasTypeUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsGasTypeUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsGasTypeUserControl1.Name = "optionsGasTypeUserControl1";
            this.optionsGasTypeUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsGasTypeUserControl1.TabIndex = 0;
            // 
            // tabPageOptionsStandardisation
            // 
            this.tabPageOptionsStandardisation.Controls.Add(this.optionsStandardisationUserControl1);
            this.tabPageOptionsStandardisation.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsStandardisation.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsStandardisation.HorizontalScrollbarSize = 10;
            this.tabPageOptionsStandardisation.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsStandardisation.Name = "tabPageOptionsStandardisation";
            this.tabPageOptionsStandardisation.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsStandardisation.TabIndex = 2;
            this.tabPageOptionsStandardisation.Text = "\"Standardisation\"";
            this.tabPageOptionsStandardisation.VerticalScrollbarBarColor = true;
            this.tabPageOptionsStandardisation.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsStandardisation.VerticalScrollbarSize = 10;
            // 
            // optionsStandardisationUserControl1
            // 
            this.optionsStandardisationUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsStandardisationUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsStandardisationUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsStandardisationUserControl1.Name = "optionsStandardisationUserControl1";
            this.optionsStandardisationUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsStandardisationUserControl1.TabIndex = 0;
            // 
            // tabPageOptionsUlfStandardisation
            // 
            this.tabPageOptionsUlfStandardisation.Controls.Add(this.optionsUlfStandardisationUserControl1);
            this.tabPageOptionsUlfStandardisation.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsUlfStandardisation.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsUlfStandardisation.HorizontalScrollbarSize = 10;
            this.tabPageOptionsUlfStandardisation.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsUlfStandardisation.Name = "tabPageOptionsUlfStandardisation";
            this.tabPageOptionsUlfStandardisation.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsUlfStandardisation.TabIndex = 5;
            this.tabPageOptionsUlfStandardisation.Text = "\"Ultra Low Flow Standardisation\"";
            this.tabPageOptionsUlfStandardisation.VerticalScrollbarBarColor = true;
            this.tabPageOptionsUlfStandardisation.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsUlfStandardisation.VerticalScrollbarSize = 10;
            // 
            // optionsUlfStandardisationUserControl1
            // 
            this.optionsUlfStandardisationUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsUlfStandardisationUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsUlfStandardisationUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsUlfStandardisationUserControl1.Name = "optionsUlfStandardisationUserControl1";
            this.optionsUlfStandardisationUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsUlfStandardisationUserControl1.TabIndex = 0;
            // 
            // tabPageOptionsUlfGasType
            // 
            this.tabPageOptionsUlfGasType.Controls.Add(this.optionsUlfGasTypeUserControl1);
            this.tabPageOptionsUlfGasType.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsUlfGasType.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsUlfGasType.HorizontalScrollbarSize = 10;
            this.tabPageOptionsUlfGasType.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsUlfGasType.Name = "tabPageOptionsUlfGasType";
            this.tabPageOptionsUlfGasType.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsUlfGasType.TabIndex = 4;
            this.tabPageOptionsUlfGasType.Text = "\"Ultra Low Flow GasType\"";
            this.tabPageOptionsUlfGasType.VerticalScrollbarBarColor = true;
            this.tabPageOptionsUlfGasType.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsUlfGasType.VerticalScrollbarSize = 10;
            // 
            // optionsUlfGasTypeUserControl1
            // 
            this.optionsUlfGasTypeUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsUlfGasTypeUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsUlfGasTypeUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsUlfGasTypeUserControl1.Name = "optionsUlfGasTypeUserControl1";
            this.optionsUlfGasTypeUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsUlfGasTypeUserControl1.TabIndex = 0;
            // 
            // tabPageOptionsTrigger
            // 
            this.tabPageOptionsTrigger.Controls.Add(this.optionsTriggerUserControl1);
            this.tabPageOptionsTrigger.HorizontalScrollbarBarColor = true;
            this.tabPageOptionsTrigger.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsTrigger.HorizontalScrollbarSize = 10;
            this.tabPageOptionsTrigger.Location = new System.Drawing.Point(4, 28);
            this.tabPageOptionsTrigger.Name = "tabPageOptionsTrigger";
            this.tabPageOptionsTrigger.Size = new System.Drawing.Size(792, 498);
            this.tabPageOptionsTrigger.TabIndex = 3;
            this.tabPageOptionsTrigger.Text = "\"Trigger\"";
            this.tabPageOptionsTrigger.VerticalScrollbarBarColor = true;
            this.tabPageOptionsTrigger.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageOptionsTrigger.VerticalScrollbarSize = 10;
            // 
            // optionsTriggerUserControl1
            // 
            this.optionsTriggerUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.optionsTriggerUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsTriggerUserControl1.Location = new System.Drawing.Point(0, 0);
            this.optionsTriggerUserControl1.Name = "optionsTriggerUserControl1";
            this.optionsTriggerUserControl1.Size = new System.Drawing.Size(792, 498);
            this.optionsTriggerUserControl1.TabIndex = 0;
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.tabControlHelp);
            this.tabPageHelp.HorizontalScrollbarBarColor = true;
            this.tabPageHelp.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageHelp.HorizontalScrollbarSize = 10;
            this.tabPageHelp.Location = new System.Drawing.Point(4, 39);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabPageHelp.Size = new System.Drawing.Size(1012, 565);
            this.tabPageHelp.TabIndex = 5;
            this.tabPageHelp.Text = "\"Help\"";
            this.tabPageHelp.VerticalScrollbarBarColor = true;
            this.tabPageHelp.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageHelp.VerticalScrollbarSize = 10;
            this.tabPageHelp.Visible = false;
            // 
            // tabControlHelp
            // 
            this.tabControlHelp.BottomBorderHeight = 1;
            this.tabControlHelp.Controls.Add(this.tabPageHelpConnectors);
            this.tabControlHelp.Controls.Add(this.tabPageHelpAbout);
            this.tabControlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHelp.DrawBottomBorder = false;
            this.tabControlHelp.Location = new System.Drawing.Point(0, 5);
            this.tabControlHelp.Name = "tabControlHelp";
            this.tabControlHelp.SelectedIndex = 0;
            this.tabControlHelp.Size = new System.Drawing.Size(1012, 560);
            this.tabControlHelp.TabIndex = 0;
            this.tabControlHelp.UseCustomBackColor = false;
            this.tabControlHelp.UseCustomForeColor = false;
            this.tabControlHelp.UseSelectable = true;
            // 
            // tabPageHelpConnectors
            // 
            this.tabPageHelpConnectors.Controls.Add(this.helpUserControl1);
            this.tabPageHelpConnectors.HorizontalScrollbarBarColor = true;
            this.tabPageHelpConnectors.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageHelpConnectors.HorizontalScrollbarSize = 10;
            this.tabPageHelpConnectors.Location = new System.Drawing.Point(4, 28);
            this.tabPageHelpConnectors.Name = "tabPageHelpConnectors";
            this.tabPageHelpConnectors.Size = new System.Drawing.Size(1004, 528);
            this.tabPageHelpConnectors.TabIndex = 0;
            this.tabPageHelpConnectors.Text = "\"ConnectorsAndRange\"";
            this.tabPageHelpConnectors.VerticalScrollbarBarColor = true;
            this.tabPageHelpConnectors.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageHelpConnectors.VerticalScrollbarSize = 10;
            // 
            // helpUserControl1
            // 
            this.helpUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.helpUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpUserControl1.Location = new System.Drawing.Point(0, 0);
            this.helpUserControl1.Name = "helpUserControl1";
            this.helpUserControl1.Size = new System.Drawing.Size(1004, 528);
            this.helpUserControl1.TabIndex = 0;
            // 
            // tabPageHelpAbout
            // 
            this.tabPageHelpAbout.Controls.Add(this.aboutUserControl1);
            this.tabPageHelpAbout.HorizontalScrollbarBarColor = true;
            this.tabPageHelpAbout.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPageHelpAbout.HorizontalScrollbarSize = 10;
            this.tabPageHelpAbout.Location = new System.Drawing.Point(4, 28);
            this.tabPageHelpAbout.Name = "tabPageHelpAbout";
            this.tabPageHelpAbout.Size = new System.Drawing.Size(184, 34);
            this.tabPageHelpAbout.TabIndex = 1;
            this.tabPageHelpAbout.Text = "\"About\"";
            this.tabPageHelpAbout.VerticalScrollbarBarColor = true;
            this.tabPageHelpAbout.VerticalScrollbarHighlightOnWheel = false;
            this.tabPageHelpAbout.VerticalScrollbarSize = 10;
            // 
            // aboutUserControl1
            // 
            this.aboutUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.aboutUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutUserControl1.Location = new System.Drawing.Point(0, 0);
            this.aboutUserControl1.Name = "aboutUserControl1";
            this.aboutUserControl1.Size = new System.Drawing.Size(184, 34);
            this.aboutUserControl1.TabIndex = 0;
            // 
            // curvesToolbarUserControl1
            // 
            this.curvesToolbarUserControl1.BackColor = System.Drawing.Color.White;
            this.curvesToolbarUserControl1.Location = new System.Drawing.Point(0, 5);
            this.curvesToolbarUserControl1.Name = "curvesToolbarUserControl1";
            this.curvesToolbarUserControl1.Size = new System.Drawing.Size(108, 523);
            this.curvesToolbarUserControl1.TabIndex = 1;
            // 
            // ModernMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1016, 693);
            this.Controls.Add(this.header);
            this.Controls.Add(this.tabControlMainMenu);
            this.Controls.Add(this.m_StatusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 540);
            this.Name = "ModernMainForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlowLab";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.header)).EndInit();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarTrendingPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarBaseflow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarStandardisationPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarGasPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusbarConnectionPanel)).EndInit();
            this.tabControlMainMenu.ResumeLayout(false);
            this.tabPageFile.ResumeLayout(false);
            this.tabPagePanels.ResumeLayout(false);
            this.tabControlPanels.ResumeLayout(false);
            this.tabPageRealTimeCurvesShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRealTimeCurvesShow)).EndInit();
            this.splitContainerRealTimeCurvesShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelRealTimeCurvesShowLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelRealTimeCurvesShowRight)).EndInit();
            this.tabPageRealTimeCurvesConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.realTimeCurvesConfigLeft)).EndInit();
            this.realTimeCurvesConfigLeft.ResumeLayout(false);
            this.tabPageNumerics.ResumeLayout(false);
            this.tabControlNumerics.ResumeLayout(false);
            this.tabPageNumericsShow.ResumeLayout(false);
            this.tabPageNumericsConfig.ResumeLayout(false);
            this.tabPageTrending.ResumeLayout(false);
            this.tabControlTrending.ResumeLayout(false);
            this.tabPageTrendingShow.ResumeLayout(false);
            this.tabPageTrendingConfig.ResumeLayout(false);
            this.tabPageReports.ResumeLayout(false);
            this.tabPageTest.ResumeLayout(false);
            this.tabControlTest.ResumeLayout(false);
            this.tabPageTestEditor.ResumeLayout(false);
            this.tabPageTestRun.ResumeLayout(false);
            this.tabPageOptions.ResumeLayout(false);
            this.tabControlOptions.ResumeLayout(false);
            this.tabPageOptionsGeneral.ResumeLayout(false);
            this.tabPageOptionsGasType.ResumeLayout(false);
            this.tabPageOptionsStandardisation.ResumeLayout(false);
            this.tabPageOptionsUlfStandardisation.ResumeLayout(false);
            this.tabPageOptionsTrigger.ResumeLayout(false);
            this.tabPageHelp.ResumeLayout(false);
            this.tabControlHelp.ResumeLayout(false);
            this.tabPageHelpConnectors.ResumeLayout(false);
            this.tabPageHelpAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Top-level tab control; its page indices run from 0 for File to 7 for Help, and the
        /// constructor and OnChangeViewToTrending select pages by these indices.
        /// </summary>
        private MetroFramework.Controls.MetroTabControl tabControlMainMenu;
        private MetroFramework.Controls.MetroTabPage tabPagePanels;
        private MetroFramework.Controls.MetroTabPage tabPageNumerics;
        private MetroFramework.Controls.MetroTabPage tabPageTrending;
        private MetroFramework.Controls.MetroTabControl tabControlPanels;
        private MetroFramework.Controls.MetroTabPage tabPageRealTimeCurvesShow;
        private MetroFramework.Controls.MetroTabPage tabPageRealTimeCurvesConfig;
        private MetroFramework.Controls.MetroTabPage tabPageRealTimeCurvesTrigger;
        private Telerik.WinControls.UI.RadSplitContainer splitContainerRealTimeCurvesShow;
        private Telerik.WinControls.UI.SplitPanel splitPanelRealTimeCurvesShowLeft;
        private Telerik.WinControls.UI.SplitPanel splitPanelRealTimeCurvesShowRight;
        private MetroFramework.Controls.MetroTabPage tabPageOptions;
        /// <summary>
        /// Header panel whose Text UpdateConnectionStatus replaces with the device name or a
        /// disconnected note.
        /// </summary>
        private Telerik.WinControls.UI.RadPanel header;
        private System.Windows.Forms.PictureBox pictureLogo;
        private MetroFramework.Controls.MetroTabControl tabControlNumerics;
        private MetroFramework.Controls.MetroTabPage tabPageNumericsShow;
        private MetroFramework.Controls.MetroTabPage tabPageNumericsConfig;
        private MetroFramework.Controls.MetroTabControl tabControlTrending;
        private MetroFramework.Controls.MetroTabPage tabPageTrendingShow;
        private MetroFramework.Controls.MetroTabPage tabPageTrendingConfig;
        private MetroFramework.Controls.MetroTabPage tabPageReports;
        private MetroFramework.Controls.MetroTabPage tabPageHelp;
        /// <summary>
        /// Status bar whose panels are, from left to right, trending, baseflow, standardisation,
        /// gas and connection; each panel is rewritten by its own Update method.
        /// </summary>
        private System.Windows.Forms.StatusBar m_StatusBar;
        private System.Windows.Forms.StatusBarPanel m_StatusbarTrendingPanel;
        private System.Windows.Forms.StatusBarPanel m_StatusbarBaseflow;
        private System.Windows.Forms.StatusBarPanel m_StatusbarStandardisationPanel;
        private System.Windows.Forms.StatusBarPanel m_StatusbarGasPanel;
        private System.Windows.Forms.StatusBarPanel m_StatusbarConnectionPanel;
        /// <summary>
        /// Picture box behind the DeviceTypeImage property, zoomed to fit its 140 by 68 area.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelFirmwareVersion;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.Panel trendingConfigLeft;
        private System.Windows.Forms.Panel trendingConfigRight;
        private System.Windows.Forms.Panel numericsConfigLeft;
        private System.Windows.Forms.Panel numericsConfigRight;
        private Telerik.WinControls.UI.RadScrollablePanel realTimeCurvesConfigLeft;
        private System.Windows.Forms.Panel realTimeCurvesConfigRight;
        private telvarel.FlowLab.Gui.Reports.ReportConfigurationUserControl reportConfigurationUserControl1;
        private MetroFramework.Controls.MetroTabControl tabControlOptions;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsGeneral;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsGasType;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsUlfGasType;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsStandardisation;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsUlfStandardisation;
        private MetroFramework.Controls.MetroTabPage tabPageOptionsTrigger;
        private telvarel.FlowLab.Gui.Options.OptionsGeneralUserControl optionsGeneralUserControl1;
        private telvarel.FlowLab.Gui.Numerics.NumericsToolbarUserControl numericsToolbarUserControl1;
        private System.Windows.Forms.Panel panelNumericsShow;
        private telvarel.FlowLab.Gui.Options.OptionsGasTypeUserControl optionsGasTypeUserControl1;
        private telvarel.FlowLab.Gui.Options.OptionsStandardisationUserControl optionsStandardisationUserControl1;
        private telvarel.FlowLab.Gui.Options.OptionsUlfStandardisationUserControl optionsUlfStandardisationUserControl1;
        private telvarel.FlowLab.Gui.Options.OptionsUlfGasTypeUserControl optionsUlfGasTypeUserControl1;
        private telvarel.FlowLab.Gui.Options.OptionsTriggerUserControl optionsTriggerUserControl1;
        private telvarel.FlowLab.Gui.Trending.TrendingToolbarUserControl trendingToolbarUserControl;
        private System.Windows.Forms.Panel panelTrendingShow;
        private telvarel.FlowLab.Gui.Reports.ReportsToolbarUserControl reportsToolbarUserControl1;
        private MetroFramework.Controls.MetroTabPage tabPageFile;
        private MetroFramework.Controls.MetroTabControl tabControlHelp;
        private MetroFramework.Controls.MetroTabPage tabPageHelpConnectors;
        private telvarel.FlowLab.Gui.Help.HelpUserControl helpUserControl1;
        private MetroFramework.Controls.MetroTabPage tabPageHelpAbout;
        private telvarel.FlowLab.Gui.Help.AboutUserControl aboutUserControl1;
        private FileUserControl fileUserControl1;
        private telvarel.FlowLab.Gui.Curves.CurvesToolbarUserControl curvesToolbarUserControl1;
        private MetroFramework.Controls.MetroTabPage tabPageTest;
        private MetroFramework.Controls.MetroTabControl tabControlTest;
        private MetroFramework.Controls.MetroTabPage tabPageTestEditor;
        private MetroFramework.Controls.MetroTabPage tabPageTestRun;
        /// <summary>
        /// Designer fields for the test editor and preview; InitTest calls GetInstance again into
        /// locals instead of using these fields.
        /// </summary>
        private telvarel.FlowLab.Gui.Test.TestEditorUserControl testEditorUserControl1;
        private telvarel.FlowLab.Gui.Test.TestPreviewUserControl testPreviewUserControl1;
        #endregion
    }
}
