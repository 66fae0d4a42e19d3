/*
 * Edits the named "ReportSettings" store. The constructor builds the controls, loads every stored
 * value into them and localizes their texts, then subscribes to device settings, device agent
 * changes, the save-settings command and the report settings themselves, in that order. A listed
 * report setting change reloads every control, and a "Language_ID" change reloads only the texts.
 * The test equipment serial number and calibration date come either from the device or from
 * editable text boxes, and that part is refreshed on load, on visibility change and on agent
 * change. When the save command fires, SaveSettings writes every control back to the store.
 */
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using telvarel.FlowLab.Device;
    using telvarel.FlowLab.Gui.Commands;
    using telvarel.FlowLab.Gui.Language;
    using telvarel.FlowLab.Model;
    using telvarel.FlowLab.Reports;

    /// <summary>
    /// Configuration UserControl for report views.
    /// </summary>
    public class ReportConfigurationUserControl : UserControl, SettingListenerIfc
    {
        #region Private members

        /// <summary>
        /// Report settings.
        /// </summary>
        private readonly SettingsIfc m_reportSettings;

        /// <summary>
        /// Maximum number of empty comment lines.
        /// </summary>
        private const int MAX_NUMBER_OF_EMPTY_COMMENT_LINES = 100;

        #endregion

        #region Designer members

        /// <summary>
        /// Container that Dispose disposes only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadGroupBox GB_Reports_TE;
        private RadTextBox TB_Reports_TestEquipmentSerialNumber;
        private RadLabel LB_Reports_TestEquipmentSerialNumber;
        /// <summary>
        /// Shows the name of the device to connect, or an empty string when there is none;
        /// InitDeviceSpecificValues sets it.
        /// </summary>
        private RadLabel label2;
        private RadLabel LB_Reports_TestEquipment;
        private RadLabel LB_Reports_TestEquipmentCalibrationDate;
        private RadTextBox TB_Reports_TestEquipmentCalibrationDate;
        /// <summary>
        /// Replaces TB_Reports_TestEquipmentSerialNumber in the same place when the device supplies
        /// a serial number.
        /// </summary>
        private RadLabel LB_Reports_SerialNumberFromDevice;
        /// <summary>
        /// Replaces TB_Reports_TestEquipmentCalibrationDate in the same place when the device
        /// supplies a calibration date with a year above 1.
        /// </summary>
        private RadLabel LB_Reports_CalibDateFromDevice;
        private RadGroupBox GB_Reports_UI;
        private RadCheckBox CB_Reports_ImageAutoScale;
        private Panel PNL_Reports_UI_Logo;
        private PictureBox PB_Reports_UI_Logo;
        private RadTextBox TB_Reports_Company;
        private RadLabel LB_Reports_Logo;
        private RadLabel LB_Reports_Company;
        private RadTextBox TB_Reports_Operator;
        private RadButton B_Reports_Load;
        private RadLabel LB_Reports_Operator;
        private RadGroupBox GB_Reports_MI;
        /// <summary>
        /// Holds the number of empty comment lines as text;
        /// TB_Reports_CommentEmptyLines_TextChanged clamps it to 0–100.
        /// </summary>
        private RadTextBox TB_Reports_CommentEmptyLines;
        private RadLabel LB_Reports_CommentEmptyLines;
        private RadTextBox TB_Reports_Comment;
        private RadLabel LB_Reports_Comment;
        private RadCheckBox CB_Reports_PrintUniqueId;
        private RadTextBox TB_Reports_Title;
        private RadTextBox TB_Reports_UutType;
        private RadTextBox TB_Reports_Customer;
        private RadTextBox TB_Reports_UutSerialNumber;
        private RadTextBox TB_Reports_Department;
        private RadLabel LB_Reports_Department;
        private RadTextBox TB_Reports_UutBrand;
        private RadLabel LB_Reports_UutBrand;
        private RadTextBox TB_Reports_UutOperatingHours;
        private RadLabel LB_Reports_UutOperatinHours;
        private RadLabel LB_Reports_UutSerialNumber;
        private RadLabel LB_Reports_UutType;
        private RadLabel LB_Reports_Customer;
        private RadLabel LB_Reports_TestName;
        private RadGroupBox GB_Reports_Options;
        private RadLabel LB_Reports_ActualDataReport;
        private RadCheckBox CB_Reports_OutputCurves;
        private RadLabel LB_Reports_ReportOutput;
        private RadCheckBox CB_Reports_OutputNumerics;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationUserControl"/> class.
        /// </summary>
        public ReportConfigurationUserControl()
        {
            // Get report settings
            this.m_reportSettings = SettingsFactory.GetNamedSettings("ReportSettings");
            
            // Initialize Visual Studio components
            this.InitializeComponent();

            // Get all values from the report settings
            this.InitReportValues();

            // Load localized strings
            this.LoadStrings();

            // Get device settings and receive every setting changed via 'SettingChanged'
            var deviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            // Device setting changes reach the same SettingChanged as report setting changes, so
            // any setting name not listed there is ignored whichever store sent it.
            deviceSettings.AddSettingListener(this);

            // Get device agent changed event
            DeviceProxy.GetInstance().DeviceAgentChanged += OnDeviceAgentChanged;

            // Get save settings event
            CmdReportSaveSettings.GetInstance().SaveSettings += OnSaveSettings;

            // Add a setting listener (to be notified on changes that are performed outside of the method 'InitReportValues')
            this.m_reportSettings.AddSettingListener(this);
        }

        #endregion

        #region SettingListenerIfc Implementation

        /// <summary>
        /// Called when a setting has changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="setting">Setting name.</param>
        public void SettingChanged(object sender, String setting)
        {
            // Names are matched exactly and case-sensitively; any other name does nothing.
            switch (setting)
            {
                case "TestEquipmentSerialNumber":
                case "TestEquipmentCalibrationDate":
                case "Company":
                case "Operator":
                case "Title":
                case "Customer":
                case "Department":
                case "UutBrand":
                case "UutType":
                case "UutSerialNumber":
                case "UutOperatingHours":
                case "OutputCurves":
                case "OutputNumerics":
                case "ImageAutoScale":
                case "Comment":
                case "CommentEmptyLines":
                case "PrintUniqueId":
                    // Reloads every control from the store, not only the one that changed, so
                    // unsaved edits in other fields are overwritten. It also reruns
                    // InitDeviceSpecificValues.
                    this.InitReportValues();
                    break;
                case "Language_ID":
                    // Only the texts change here; the values stay as they are.
                    this.LoadStrings();
                    break;
            }
        }

        #endregion

        #region Event methods

        /// <summary>
        /// Called when the device agent has changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="oldAgent">Previous device agent.</param>
        /// <param name="newAgent">New device agent.</param>
        private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // Init with new values
            this.InitDeviceSpecificValues();
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void OnSaveSettings(object sender, EventArgs eventArgs)
        {
            // Every field is written at once; there is no per-field save.
            this.SaveSettings();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes the values that depend on the connected device.
        /// </summary>
        private void InitDeviceSpecificValues()
        {
            // Feature flags decide, below, whether the serial number and calibration date come
            // from the device or from the store.
            var softwareFeatureAvailabilityIfc = SoftwareFeatureAvailability.GetInstance();
            var languageResourceManager = LanguageResourceManager.GetInstance();

            // Show device name
            this.label2.Text = DeviceProxy.GetInstance().DeviceToConnect == null ? "" : DeviceProxy.GetInstance().DeviceToConnect.DeviceName;

            // With a device serial number, the text box is hidden and cleared. A later
            // SaveSettings reads the cleared box and so stores an empty TestEquipmentSerialNumber.
            if (softwareFeatureAvailabilityIfc.SerialNumberAvailable)
            {
                this.TB_Reports_TestEquipmentSerialNumber.Visible = false;
                this.TB_Reports_TestEquipmentSerialNumber.Text = "";
                this.LB_Reports_SerialNumberFromDevice.Visible = true;
                // Shows the serial number from DeviceProxy as it is, without formatting.
                this.LB_Reports_SerialNumberFromDevice.Text = DeviceProxy.GetInstance().SerialNumber;
            }
            else
            {
                this.TB_Reports_TestEquipmentSerialNumber.Visible = true;
                try
                {
                    // A missing key or a failing read falls to the catch and leaves the box empty,
                    // so a bad key never stops the rest of the method.
                    this.TB_Reports_TestEquipmentSerialNumber.Text = this.m_reportSettings.GetStringValue("TestEquipmentSerialNumber");
                }
                catch
                {
                    this.TB_Reports_TestEquipmentSerialNumber.Text = "";
                }
                this.LB_Reports_SerialNumberFromDevice.Visible = false;
                this.LB_Reports_SerialNumberFromDevice.Text = "";
            }

            // The calibration date box is loaded from the store in every case, even when it is
            // hidden below, so SaveSettings writes the stored date back unchanged.
            try
            {
                this.TB_Reports_TestEquipmentCalibrationDate.Text = this.m_reportSettings.GetStringValue("TestEquipmentCalibrationDate");
            }
            catch
            {
                this.TB_Reports_TestEquipmentCalibrationDate.Text = "";
            }

            // A default DateTime has Year 1. It stays so unless the device supplies a date, and
            // that keeps the editable box in use.
            DateTime lastCalibrationDate = new DateTime();

            if (softwareFeatureAvailabilityIfc.CalibrationDateAvailable)
            {
                lastCalibrationDate = DeviceProxy.GetInstance().LastCalibrationDate;
            }

            // A date counts as coming from the device only when its year is 2 or higher. If the
            // feature is unavailable, or the device returns a default date, the else branch shows
            // the text box.
            if (lastCalibrationDate.Year > 1)
            {
                this.TB_Reports_TestEquipmentCalibrationDate.Visible = false;
                this.LB_Reports_CalibDateFromDevice.Visible = true;
                // Formats the date with the pattern held under the localized resource key
                // "DateFormat01A", so the shown format follows the language.
                this.LB_Reports_CalibDateFromDevice.Text = lastCalibrationDate.ToString(languageResourceManager.GetString("DateFormat01A"));
            }
            else
            {
                // This is the only place Enabled is set; no branch here sets it to false.
                this.TB_Reports_TestEquipmentCalibrationDate.Enabled = true;
                this.TB_Reports_TestEquipmentCalibrationDate.Visible = true;
                this.LB_Reports_CalibDateFromDevice.Visible = false;
                this.LB_Reports_CalibDateFromDevice.Text = "";
            }
        }

        /// <summary>
        /// Initializes all controls from the report settings.
        /// </summary>
        private void InitReportValues()
        {
            // Init device specific values
            this.InitDeviceSpecificValues();

            // Init company
            try
            {
                // Each setting is read in its own try block, so one missing or unreadable key
                // gives only that field a default ("" for text, false for check boxes) and the
                // rest still load.
                this.TB_Reports_Company.Text = this.m_reportSettings.GetStringValue("Company");
            }
            catch
            {
                this.TB_Reports_Company.Text = "";
            }

            // Init operator
            try
            {
                this.TB_Reports_Operator.Text = this.m_reportSettings.GetStringValue("Operator");
            }
            catch
            {
                this.TB_Reports_Operator.Text = "";
            }

            // Init title
            try
            {
                this.TB_Reports_Title.Text = this.m_reportSettings.GetStringValue("Title");
            }
            catch
            {
                this.TB_Reports_Title.Text = "";
            }

            // Init customer
            try
            {
                this.TB_Reports_Customer.Text = this.m_reportSettings.GetStringValue("Customer");
            }
            catch
            {
                this.TB_Reports_Customer.Text = "";
            }

            // Init department
            try
            {
                this.TB_Reports_Department.Text = this.m_reportSettings.GetStringValue("Department");
            }
            catch
            {
                this.TB_Reports_Department.Text = "";
            }

            // Init UutBrand
            try
            {
                this.TB_Reports_UutBrand.Text = this.m_reportSettings.GetStringValue("UutBrand");
            }
            catch
            {
                this.TB_Reports_UutBrand.Text = "";
            }

            // Init UutType
            try
            {
                this.TB_Reports_UutType.Text = this.m_reportSettings.GetStringValue("UutType");
            }
            catch
            {
                this.TB_Reports_UutType.Text = "";
            }

            // Init UutSerialNumber
            try
            {
                this.TB_Reports_UutSerialNumber.Text = this.m_reportSettings.GetStringValue("UutSerialNumber");
            }
            catch
            {
                this.TB_Reports_UutSerialNumber.Text = "";
            }

            // Init UutOperatingHours
            try
            {
                this.TB_Reports_UutOperatingHours.Text = this.m_reportSettings.GetStringValue("UutOperatingHours");
            }
            catch
            {
                this.TB_Reports_UutOperatingHours.Text = "";
            }

            // Init OutputCurves
            try
            {
                // A failing bool read leaves the check box unchecked, since default(bool) is
                // false.
                this.CB_Reports_OutputCurves.Checked = this.m_reportSettings.GetBoolValue("OutputCurves");
            }
            catch
            {
                this.CB_Reports_OutputCurves.Checked = default(bool);
            }

            // Init OutputNumerics
            try
            {
                this.CB_Reports_OutputNumerics.Checked = this.m_reportSettings.GetBoolValue("OutputNumerics");
            }
            catch
            {
                this.CB_Reports_OutputNumerics.Checked = default(bool);
            }

            // Init ImageAutoScale
            try
            {
                this.CB_Reports_ImageAutoScale.Checked = this.m_reportSettings.GetBoolValue("ImageAutoScale");
            }
            catch
            {
                this.CB_Reports_ImageAutoScale.Checked = default(bool);
            }

            // Init comment
            try
            {
                this.TB_Reports_Comment.Text = this.m_reportSettings.GetStringValue("Comment");
            }
            catch
            {
                this.TB_Reports_Comment.Text = "";
            }

            // Init comment empty lines
            try
            {
                // The stored text is parsed and printed again, so " 07" becomes "7". Setting Text
                // also fires TB_Reports_CommentEmptyLines_TextChanged, which clamps the value to
                // 0–100.
                this.TB_Reports_CommentEmptyLines.Text = (Convert.ToInt32(this.m_reportSettings.GetStringValue("CommentEmptyLines"))).ToString();
            }
            catch
            {
                // Text that does not parse as an Int32 shows "0" rather than the raw stored text.
                this.TB_Reports_CommentEmptyLines.Text = "0";
            }

            // Init print unique id
            try
            {
                this.CB_Reports_PrintUniqueId.Checked = this.m_reportSettings.GetBoolValue("PrintUniqueId");
            }
            catch
            {
                this.CB_Reports_PrintUniqueId.Checked = default(bool);
            }

            // Init Image
            this.PB_Reports_UI_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            // Shows the logo image held by the ReportLogo singleton, zoomed to fit the picture
            // box.
            this.PB_Reports_UI_Logo.Image = ReportLogo.getInstance().Image;
        }

        /// <summary>
        /// Loads the localized strings.
        /// </summary>
        private void LoadStrings()
        {
            // Get resource manager
            LanguageResourceManager languageResourceManager = LanguageResourceManager.GetInstance();

            // Group boxes
            this.GB_Reports_TE.Text = languageResourceManager.GetString("TestEquipment");
            // Group box headers are set through Text, while the designer's HeaderText stays as set
            // in InitializeComponent.
            this.GB_Reports_UI.Text = languageResourceManager.GetString("UserInformation");
            this.GB_Reports_MI.Text = languageResourceManager.GetString("MeasurementInformation");
            this.GB_Reports_Options.Text = languageResourceManager.GetString("ReportOptions");

            // Labels
            this.LB_Reports_Company.Text = languageResourceManager.GetString("Company");
            this.LB_Reports_Operator.Text = languageResourceManager.GetString("OperatorTester");
            this.LB_Reports_TestEquipment.Text = languageResourceManager.GetString("TestEquipment");
            // The same "SerialNumber" key labels both the test equipment serial number and the UUT
            // serial number.
            this.LB_Reports_TestEquipmentSerialNumber.Text = languageResourceManager.GetString("SerialNumber");
            this.LB_Reports_TestEquipmentCalibrationDate.Text = languageResourceManager.GetString("CalibrationDate");
            this.LB_Reports_Logo.Text = languageResourceManager.GetString("Logo");
            this.LB_Reports_TestName.Text = languageResourceManager.GetString("NameOfTest");
            this.LB_Reports_Customer.Text = languageResourceManager.GetString("Customer");
            this.LB_Reports_Department.Text = languageResourceManager.GetString("Department");
            this.LB_Reports_UutBrand.Text = languageResourceManager.GetString("BrandName");
            this.LB_Reports_UutType.Text = languageResourceManager.GetString("Type");
            this.LB_Reports_UutSerialNumber.Text = languageResourceManager.GetString("SerialNumber");
            this.LB_Reports_UutOperatinHours.Text = languageResourceManager.GetString("OperatingHours");
            // Each label takes its text from the language resource key named in the call, so a
            // missing key affects only that label.
            this.LB_Reports_ActualDataReport.Text = languageResourceManager.GetString("ActualDataReport");
            this.LB_Reports_ReportOutput.Text = languageResourceManager.GetString("ReportOutput");
            this.LB_Reports_Comment.Text = languageResourceManager.GetString("Comments");
            this.LB_Reports_CommentEmptyLines.Text = languageResourceManager.GetString("EmptyLines");

            // Checkboxes
            this.CB_Reports_OutputCurves.Text = languageResourceManager.GetString("Curves");
            // Check box captions are localized like the labels; their checked state is left
            // untouched.
            this.CB_Reports_OutputNumerics.Text = languageResourceManager.GetString("Numeric");
            this.CB_Reports_ImageAutoScale.Text = languageResourceManager.GetString("AutoScale");
            this.CB_Reports_PrintUniqueId.Text = languageResourceManager.GetString("PrintUniqueId");

            // Buttons
            this.B_Reports_Load.Text = languageResourceManager.GetString("Load") + "...";
        }

        /// <summary>
        /// Stores the settings.
        /// </summary>
        private void SaveSettings()
        {
            // Keys match those read in InitReportValues and listed in SettingChanged; a new field
            // needs all three places. Every call before the last one passes false as the third
            // argument.
            this.m_reportSettings.SetStringValue("TestEquipmentSerialNumber", this.TB_Reports_TestEquipmentSerialNumber.Text, false);
            this.m_reportSettings.SetStringValue("TestEquipmentCalibrationDate", this.TB_Reports_TestEquipmentCalibrationDate.Text, false);
            this.m_reportSettings.SetStringValue("Company", this.TB_Reports_Company.Text, false);
            this.m_reportSettings.SetStringValue("Operator", this.TB_Reports_Operator.Text, false);
            this.m_reportSettings.SetStringValue("Title", this.TB_Reports_Title.Text, false);
            this.m_reportSettings.SetStringValue("Customer", this.TB_Reports_Customer.Text, false);
            this.m_reportSettings.SetStringValue("Department", this.TB_Reports_Department.Text, false);
            this.m_reportSettings.SetStringValue("UutBrand", this.TB_Reports_UutBrand.Text, false);
            this.m_reportSettings.SetStringValue("UutType", this.TB_Reports_UutType.Text, false);
            this.m_reportSettings.SetStringValue("UutSerialNumber", this.TB_Reports_UutSerialNumber.Text, false);
            // Operating hours are stored as free text; no numeric check is made.
            this.m_reportSettings.SetStringValue("UutOperatingHours", this.TB_Reports_UutOperatingHours.Text, false);
            // Check box states are stored with SetBoolValue and read back with GetBoolValue.
            this.m_reportSettings.SetBoolValue("OutputCurves", this.CB_Reports_OutputCurves.Checked, false);
            this.m_reportSettings.SetBoolValue("OutputNumerics", this.CB_Reports_OutputNumerics.Checked, false);
            this.m_reportSettings.SetBoolValue("ImageAutoScale", this.CB_Reports_ImageAutoScale.Checked, false);
            this.m_reportSettings.SetStringValue("Comment", this.TB_Reports_Comment.Text, false);
            // Stored as an int, but InitReportValues reads it back with GetStringValue and parses
            // it. Text that is not an integer makes Convert.ToInt32 throw here, before
            // PrintUniqueId is written.
            this.m_reportSettings.SetIntValue("CommentEmptyLines", Convert.ToInt32(this.TB_Reports_CommentEmptyLines.Text), false);
            // The only call that passes true as the third argument.
            this.m_reportSettings.SetBoolValue("PrintUniqueId", this.CB_Reports_PrintUniqueId.Checked, true);
        }

        /// <summary>
        /// Loaded event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnLoaded(object sender, EventArgs e)
        {
            // Init device specific values
            this.InitDeviceSpecificValues();
        }

        /// <summary>
        /// Visibility changed event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OnVisibilityChanged(object sender, EventArgs e)
        {
            // Init device specific values
            this.InitDeviceSpecificValues();
        }

        /// <summary>
        /// Loads a logo image and saves it.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void B_Reports_Load_Click(object sender, EventArgs e)
        {
            // Get logo instance
            ReportLogo reportLogo = ReportLogo.getInstance();
            
            // Select image
            reportLogo.selectImage();

            // Set image
            PB_Reports_UI_Logo.Image = reportLogo.Image;

            // Save image
            bool success = ReportLogo.getInstance().saveImage();

            // Show error message
            if (success == false)
            {
                // The new image is already in the picture box, so the preview shows it even when
                // saving fails.
                LanguageResourceManager languageResourceManager = LanguageResourceManager.GetInstance();

                // Get error message
                string message = languageResourceManager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
                // The path in the message is built here from SettingsAbs.COMMON_APPDATA_PATH and
                // "ReportLogo.bmp", separately from whatever path saveImage used.
                string file = SettingsAbs.COMMON_APPDATA_PATH + "ReportLogo.bmp";

                // Format message text
                String strMessage = String.Format(message, file);

                // Show message
                MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Limits the number of empty comment lines.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void TB_Reports_CommentEmptyLines_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 accepts leading and trailing white space, a sign and leading zeros,
            // so "007" gives 7. Empty text, letters, or a number beyond Int32 throw and go to the
            // catch.
            int value = 0;

            // Check for digits only
            try
            {
                value = Convert.ToInt32(this.TB_Reports_CommentEmptyLines.Text);

                // Set upper limit
                if (value > ReportConfigurationUserControl.MAX_NUMBER_OF_EMPTY_COMMENT_LINES)
                {
                    // Upper clamp: typing "250" gives 100.
                    value = ReportConfigurationUserControl.MAX_NUMBER_OF_EMPTY_COMMENT_LINES;
                }

                if (value < 0)
                {
                    // Lower clamp: typing "-3" gives 0.
                    value = 0;
                }
            }
            catch
            {
                // Text that does not parse is replaced by the stored count, so clearing the box
                // brings the saved value back. If this read also throws, the exception leaves the
                // handler.
                value = Convert.ToInt32(this.m_reportSettings.GetIntValue("CommentEmptyLines"));
            }
            
            // Writing the text back runs this handler again. The second pass parses a value
            // already in range and writes the same text, so the recursion ends there.
            this.TB_Reports_CommentEmptyLines.Text = value.ToString();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called with disposing true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base control disposes its child controls and handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_Reports_TE = new RadGroupBox();
            this.TB_Reports_TestEquipmentSerialNumber = new RadTextBox();
            this.LB_Reports_TestEquipmentSerialNumber = new RadLabel();
            this.label2 = new RadLabel();
            this.LB_Reports_TestEquipment = new RadLabel();
            this.LB_Reports_TestEquipmentCalibrationDate = new RadLabel();
            this.TB_Reports_TestEquipmentCalibrationDate = new RadTextBox();
            this.LB_Reports_SerialNumberFromDevice = new RadLabel();
            this.LB_Reports_CalibDateFromDevice = new RadLabel();
            this.GB_Reports_UI = new RadGroupBox();
            this.CB_Reports_ImageAutoScale = new RadCheckBox();
            this.PNL_Reports_UI_Logo = new Panel();
            this.PB_Reports_UI_Logo = new PictureBox();
            this.TB_Reports_Company = new RadTextBox();
            this.LB_Reports_Logo = new RadLabel();
            this.LB_Reports_Company = new RadLabel();
            this.TB_Reports_Operator = new RadTextBox();
            this.B_Reports_Load = new RadButton();
            this.LB_Reports_Operator = new RadLabel();
            this.GB_Reports_MI = new RadGroupBox();
            this.TB_Reports_CommentEmptyLines = new RadTextBox();
            this.LB_Reports_CommentEmptyLines = new RadLabel();
            this.TB_Reports_Comment = new RadTextBox();
            this.LB_Reports_Comment = new RadLabel();
            this.CB_Reports_PrintUniqueId = new RadCheckBox();
            this.TB_Reports_Title = new RadTextBox();
            this.TB_Reports_UutType = new RadTextBox();
            this.TB_Reports_Customer = new RadTextBox();
            this.TB_Reports_UutSerialNumber = new RadTextBox();
            this.TB_Reports_Department = new RadTextBox();
            this.LB_Reports_Department = new RadLabel();
            this.TB_Reports_UutBrand = new RadTextBox();
            this.LB_Reports_UutBrand = new RadLabel();
            this.TB_Reports_UutOperatingHours = new RadTextBox();
            this.LB_Reports_UutOperatinHours = new RadLabel();
            this.LB_Reports_UutSerialNumber = new RadLabel();
            this.LB_Reports_UutType = new RadLabel();
            this.LB_Reports_Customer = new RadLabel();
            this.LB_Reports_TestName = new RadLabel();
            this.GB_Reports_Options = new RadGroupBox();
            this.LB_Reports_ActualDataReport = new RadLabel();
            this.CB_Reports_OutputCurves = new RadCheckBox();
            this.LB_Reports_ReportOutput = new RadLabel();
            this.CB_Reports_OutputNumerics = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_TE)).BeginInit();
            this.GB_Reports_TE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_TestEquipmentSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipmentSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipmentCalibrationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_TestEquipmentCalibrationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_SerialNumberFromDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_CalibDateFromDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_UI)).BeginInit();
            this.GB_Reports_UI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_ImageAutoScale)).BeginInit();
            this.PNL_Reports_UI_Logo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Reports_UI_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B_Reports_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_MI)).BeginInit();
            this.GB_Reports_MI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_CommentEmptyLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_CommentEmptyLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Comment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Comment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_PrintUniqueId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutOperatingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutOperatinHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_Options)).BeginInit();
            this.GB_Reports_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_ActualDataReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_OutputCurves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_ReportOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_OutputNumerics)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Reports_TE
            // 
            this.GB_Reports_TE.AccessibleRole = AccessibleRole.Grouping;
            this.GB_Reports_TE.Controls.Add(this.TB_Reports_TestEquipmentSerialNumber);
            this.GB_Reports_TE.Controls.Add(this.LB_Reports_TestEquipmentSerialNumber);
            this.GB_Reports_TE.Controls.Add(this.label2);
            this.GB_Reports_TE.Controls.Add(this.LB_Reports_TestEquipment);
            this.GB_Reports_TE.Controls.Add(this.LB_Reports_TestEquipmentCalibrationDate);
            this.GB_Reports_TE.Controls.Add(this.TB_Reports_TestEquipmentCalibrationDate);
            this.GB_Reports_TE.Controls.Add(this.LB_Reports_SerialNumberFromDevice);
            this.GB_Reports_TE.Controls.Add(this.LB_Reports_CalibDateFromDevice);
            this.GB_Reports_TE.HeaderText = "Test Equipment";
            this.GB_Reports_TE.Location = new Point(3, 3);
            this.GB_Reports_TE.Name = "GB_Reports_TE";
            this.GB_Reports_TE.RootElement.Padding = new Padding(2, 18, 2, 2);
            this.GB_Reports_TE.Size = new Size(368, 104);
            this.GB_Reports_TE.TabIndex = 22;
            this.GB_Reports_TE.TabStop = false;
            this.GB_Reports_TE.Text = "Test Equipment";
            // 
            // TB_Reports_TestEquipmentSerialNumber
            // 
            this.TB_Reports_TestEquipmentSerialNumber.Location = new Point(120, 48);
            this.TB_Reports_TestEquipmentSerialNumber.Name = "TB_Reports_TestEquipmentSerialNumber";
            this.TB_Reports_TestEquipmentSerialNumber.Size = new Size(80, 20);
            this.TB_Reports_TestEquipmentSerialNumber.TabIndex = 5;
            // 
            // LB_Reports_TestEquipmentSerialNumber
            // 
            this.LB_Reports_TestEquipmentSerialNumber.Location = new Point(8, 52);
            this.LB_Reports_TestEquipmentSerialNumber.Name = "LB_Reports_TestEquipmentSerialNumber";
            this.LB_Reports_TestEquipmentSerialNumber.Size = new Size(78, 18);
            this.LB_Reports_TestEquipmentSerialNumber.TabIndex = 4;
            this.LB_Reports_TestEquipmentSerialNumber.Text = "Serial Number";
            // 
            // label2
            // 
            this.label2.Location = new Point(120, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(2, 2);
            this.label2.TabIndex = 3;
            // 
            // LB_Reports_TestEquipment
            // 
            this.LB_Reports_TestEquipment.Location = new Point(8, 28);
            this.LB_Reports_TestEquipment.Name = "LB_Reports_TestEquipment";
            this.LB_Reports_TestEquipment.Size = new Size(84, 18);
            this.LB_Reports_TestEquipment.TabIndex = 2;
            this.LB_Reports_TestEquipment.Text = "Test Equipment";
            // 
            // LB_Reports_TestEquipmentCalibrationDate
            // 
            this.LB_Reports_TestEquipmentCalibrationDate.Location = new Point(8, 76);
            this.LB_Reports_TestEquipmentCalibrationDate.Name = "LB_Reports_TestEquipmentCalibrationDate";
            this.LB_Reports_TestEquipmentCalibrationDate.Size = new Size(87, 18);
            this.LB_Reports_TestEquipmentCalibrationDate.TabIndex = 6;
            this.LB_Reports_TestEquipmentCalibrationDate.Text = "Calibration Date";
            // 
            // TB_Reports_TestEquipmentCalibrationDate
            // 
            this.TB_Reports_TestEquipmentCalibrationDate.Location = new Point(120, 72);
            this.TB_Reports_TestEquipmentCalibrationDate.Name = "TB_Reports_TestEquipmentCalibrationDate";
            this.TB_Reports_TestEquipmentCalibrationDate.Size = new Size(80, 20);
            this.TB_Reports_TestEquipmentCalibrationDate.TabIndex = 7;
            // 
            // LB_Reports_SerialNumberFromDevice
            // 
            this.LB_Reports_SerialNumberFromDevice.Location = new Point(120, 52);
            this.LB_Reports_SerialNumberFromDevice.Name = "LB_Reports_SerialNumberFromDevice";
            this.LB_Reports_SerialNumberFromDevice.Size = new Size(193, 18);
            this.LB_Reports_SerialNumberFromDevice.TabIndex = 8;
            this.LB_Reports_SerialNumberFromDevice.Text = "LB_Reports_SerialNumberFromDevice";
            // 
            // LB_Reports_CalibDateFromDevice
            // 
            this.LB_Reports_CalibDateFromDevice.Location = new Point(120, 76);
            this.LB_Reports_CalibDateFromDevice.Name = "LB_Reports_CalibDateFromDevice";
            this.LB_Reports_CalibDateFromDevice.Size = new Size(173, 18);
            this.LB_Reports_CalibDateFromDevice.TabIndex = 9;
            this.LB_Reports_CalibDateFromDevice.Text = "LB_Reports_CalibDateFromDevice";
            // 
            // GB_Reports_UI
            // 
            this.GB_Reports_UI.AccessibleRole = AccessibleRole.Grouping;
            this.GB_Reports_UI.Controls.Add(this.CB_Reports_ImageAutoScale);
            this.GB_Reports_UI.Controls.Add(this.PNL_Reports_UI_Logo);
            this.GB_Reports_UI.Controls.Add(this.TB_Reports_Company);
            this.GB_Reports_UI.Controls.Add(this.LB_Reports_Logo);
            this.GB_Reports_UI.Controls.Add(this.LB_Reports_Company);
            this.GB_Reports_UI.Controls.Add(this.TB_Reports_Operator);
            this.GB_Reports_UI.Controls.Add(this.B_Reports_Load);
            this.GB_Reports_UI.Controls.Add(this.LB_Reports_Operator);
            this.GB_Reports_UI.HeaderText = "User Information";
            this.GB_Reports_UI.Location = new Point(3, 115);
            this.GB_Reports_UI.Name = "GB_Reports_UI";
            this.GB_Reports_UI.RootElement.Padding = new Padding(2, 18, 2, 2);
            this.GB_Reports_UI.Size = new Size(752, 136);
            this.GB_Reports_UI.TabIndex = 24;
            this.GB_Reports_UI.TabStop = false;
            this.GB_Reports_UI.Text = "User Information";
            // 
            // CB_Reports_ImageAutoScale
            // 
            this.CB_Reports_ImageAutoScale.Location = new Point(384, 80);
            this.CB_Reports_ImageAutoScale.Name = "CB_Reports_ImageAutoScale";
            this.CB_Reports_ImageAutoScale.Size = new Size(70, 18);
            this.CB_Reports_ImageAutoScale.TabIndex = 18;
            this.CB_Reports_ImageAutoScale.Text = "AutoScale";
            // 
            // PNL_Reports_UI_Logo
            // 
            this.PNL_Reports_UI_Logo.AutoScroll = true;
            this.PNL_Reports_UI_Logo.Controls.Add(this.PB_Reports_UI_Logo);
            this.PNL_Reports_UI_Logo.Location = new Point(496, 24);
            this.PNL_Reports_UI_Logo.Name = "PNL_Reports_UI_Logo";
            this.PNL_Reports_UI_Logo.Size = new Size(248, 104);
            this.PNL_Reports_UI_Logo.TabIndex = 20;
            // 
            // PB_Reports_UI_Logo
            // 
            this.PB_Reports_UI_Logo.BackColor = Color.Transparent;
            this.PB_Reports_UI_Logo.Location = new Point(0, 0);
            this.PB_Reports_UI_Logo.Name = "PB_Reports_UI_Logo";
            this.PB_Reports_UI_Logo.Size = new Size(152, 56);
            this.PB_Reports_UI_Logo.TabIndex = 8;
            this.PB_Reports_UI_Logo.TabStop = false;
            // 
            // TB_Reports_Company
            // 
            this.TB_Reports_Company.AcceptsReturn = true;
            this.TB_Reports_Company.AutoSize = false;
            this.TB_Reports_Company.Location = new Point(120, 24);
            this.TB_Reports_Company.Multiline = true;
            this.TB_Reports_Company.Name = "TB_Reports_Company";
            this.TB_Reports_Company.Size = new Size(248, 76);
            this.TB_Reports_Company.TabIndex = 14;
            // 
            // LB_Reports_Logo
            // 
            this.LB_Reports_Logo.Location = new Point(384, 28);
            this.LB_Reports_Logo.Name = "LB_Reports_Logo";
            this.LB_Reports_Logo.Size = new Size(31, 18);
            this.LB_Reports_Logo.TabIndex = 17;
            this.LB_Reports_Logo.Text = "Logo";
            // 
            // LB_Reports_Company
            // 
            this.LB_Reports_Company.Location = new Point(8, 28);
            this.LB_Reports_Company.Name = "LB_Reports_Company";
            this.LB_Reports_Company.Size = new Size(54, 18);
            this.LB_Reports_Company.TabIndex = 13;
            this.LB_Reports_Company.Text = "Company";
            // 
            // TB_Reports_Operator
            // 
            this.TB_Reports_Operator.Location = new Point(120, 104);
            this.TB_Reports_Operator.Name = "TB_Reports_Operator";
            this.TB_Reports_Operator.Size = new Size(248, 20);
            this.TB_Reports_Operator.TabIndex = 16;
            // 
            // B_Reports_Load
            // 
            this.B_Reports_Load.Location = new Point(384, 102);
            this.B_Reports_Load.Name = "B_Reports_Load";
            this.B_Reports_Load.Size = new Size(104, 25);
            this.B_Reports_Load.TabIndex = 19;
            this.B_Reports_Load.Text = "Load...";
            this.B_Reports_Load.Click += new EventHandler(this.B_Reports_Load_Click);
            // 
            // LB_Reports_Operator
            // 
            this.LB_Reports_Operator.Location = new Point(8, 108);
            this.LB_Reports_Operator.Name = "LB_Reports_Operator";
            this.LB_Reports_Operator.Size = new Size(86, 18);
            this.LB_Reports_Operator.TabIndex = 15;
            this.LB_Reports_Operator.Text = "Operator/Tester";
            // 
            // GB_Reports_MI
            // 
            this.GB_Reports_MI.AccessibleRole = AccessibleRole.Grouping;
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_CommentEmptyLines);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_CommentEmptyLines);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_Comment);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_Comment);
            this.GB_Reports_MI.Controls.Add(this.CB_Reports_PrintUniqueId);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_Title);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_UutType);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_Customer);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_UutSerialNumber);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_Department);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_Department);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_UutBrand);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_UutBrand);
            this.GB_Reports_MI.Controls.Add(this.TB_Reports_UutOperatingHours);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_UutOperatinHours);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_UutSerialNumber);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_UutType);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_Customer);
            this.GB_Reports_MI.Controls.Add(this.LB_Reports_TestName);
            this.GB_Reports_MI.HeaderText = "Measurement Information";
            this.GB_Reports_MI.Location = new Point(3, 259);
            this.GB_Reports_MI.Name = "GB_Reports_MI";
            this.GB_Reports_MI.RootElement.Padding = new Padding(2, 18, 2, 2);
            this.GB_Reports_MI.Size = new Size(752, 224);
            this.GB_Reports_MI.TabIndex = 25;
            this.GB_Reports_MI.TabStop = false;
            this.GB_Reports_MI.Text = "Measurement Information";
            // 
            // TB_Reports_CommentEmptyLines
            // 
            this.TB_Reports_CommentEmptyLines.Location = new Point(600, 136);
            this.TB_Reports_CommentEmptyLines.Name = "TB_Reports_CommentEmptyLines";
            this.TB_Reports_CommentEmptyLines.Size = new Size(48, 20);
            this.TB_Reports_CommentEmptyLines.TabIndex = 39;
            this.TB_Reports_CommentEmptyLines.TextChanged += new EventHandler(this.TB_Reports_CommentEmptyLines_TextChanged);
            // 
            // LB_Reports_CommentEmptyLines
            // 
            this.LB_Reports_CommentEmptyLines.Location = new Point(496, 140);
            this.LB_Reports_CommentEmptyLines.Name = "LB_Reports_CommentEmptyLines";
            this.LB_Reports_CommentEmptyLines.Size = new Size(63, 18);
            this.LB_Reports_CommentEmptyLines.TabIndex = 38;
            this.LB_Reports_CommentEmptyLines.Text = "Empty lines";
            // 
            // TB_Reports_Comment
            // 
            this.TB_Reports_Comment.AcceptsReturn = true;
            this.TB_Reports_Comment.AutoSize = false;
            this.TB_Reports_Comment.Location = new Point(496, 24);
            this.TB_Reports_Comment.Multiline = true;
            this.TB_Reports_Comment.Name = "TB_Reports_Comment";
            this.TB_Reports_Comment.ScrollBars = ScrollBars.Both;
            this.TB_Reports_Comment.Size = new Size(248, 104);
            this.TB_Reports_Comment.TabIndex = 37;
            // 
            // LB_Reports_Comment
            // 
            this.LB_Reports_Comment.Location = new Point(384, 28);
            this.LB_Reports_Comment.Name = "LB_Reports_Comment";
            this.LB_Reports_Comment.Size = new Size(56, 18);
            this.LB_Reports_Comment.TabIndex = 36;
            this.LB_Reports_Comment.Text = "Comment";
            // 
            // CB_Reports_PrintUniqueId
            // 
            this.CB_Reports_PrintUniqueId.Location = new Point(496, 188);
            this.CB_Reports_PrintUniqueId.Name = "CB_Reports_PrintUniqueId";
            this.CB_Reports_PrintUniqueId.Size = new Size(94, 18);
            this.CB_Reports_PrintUniqueId.TabIndex = 40;
            this.CB_Reports_PrintUniqueId.Text = "Print unique Id";
            // 
            // TB_Reports_Title
            // 
            this.TB_Reports_Title.Location = new Point(120, 24);
            this.TB_Reports_Title.Name = "TB_Reports_Title";
            this.TB_Reports_Title.Size = new Size(248, 20);
            this.TB_Reports_Title.TabIndex = 23;
            // 
            // TB_Reports_UutType
            // 
            this.TB_Reports_UutType.Location = new Point(120, 136);
            this.TB_Reports_UutType.Name = "TB_Reports_UutType";
            this.TB_Reports_UutType.Size = new Size(248, 20);
            this.TB_Reports_UutType.TabIndex = 31;
            // 
            // TB_Reports_Customer
            // 
            this.TB_Reports_Customer.Location = new Point(120, 48);
            this.TB_Reports_Customer.Name = "TB_Reports_Customer";
            this.TB_Reports_Customer.Size = new Size(248, 20);
            this.TB_Reports_Customer.TabIndex = 25;
            // 
            // TB_Reports_UutSerialNumber
            // 
            this.TB_Reports_UutSerialNumber.Location = new Point(120, 160);
            this.TB_Reports_UutSerialNumber.Name = "TB_Reports_UutSerialNumber";
            this.TB_Reports_UutSerialNumber.Size = new Size(248, 20);
            this.TB_Reports_UutSerialNumber.TabIndex = 33;
            // 
            // TB_Reports_Department
            // 
            this.TB_Reports_Department.Location = new Point(120, 72);
            this.TB_Reports_Department.Name = "TB_Reports_Department";
            this.TB_Reports_Department.Size = new Size(248, 20);
            this.TB_Reports_Department.TabIndex = 27;
            // 
            // LB_Reports_Department
            // 
            this.LB_Reports_Department.Location = new Point(8, 76);
            this.LB_Reports_Department.Name = "LB_Reports_Department";
            this.LB_Reports_Department.Size = new Size(66, 18);
            this.LB_Reports_Department.TabIndex = 26;
            this.LB_Reports_Department.Text = "Department";
            // 
            // TB_Reports_UutBrand
            // 
            this.TB_Reports_UutBrand.Location = new Point(120, 112);
            this.TB_Reports_UutBrand.Name = "TB_Reports_UutBrand";
            this.TB_Reports_UutBrand.Size = new Size(248, 20);
            this.TB_Reports_UutBrand.TabIndex = 29;
            // 
            // LB_Reports_UutBrand
            // 
            this.LB_Reports_UutBrand.Location = new Point(8, 116);
            this.LB_Reports_UutBrand.Name = "LB_Reports_UutBrand";
            this.LB_Reports_UutBrand.Size = new Size(68, 18);
            this.LB_Reports_UutBrand.TabIndex = 28;
            this.LB_Reports_UutBrand.Text = "Brand Name";
            // 
            // TB_Reports_UutOperatingHours
            // 
            this.TB_Reports_UutOperatingHours.Location = new Point(120, 184);
            this.TB_Reports_UutOperatingHours.Name = "TB_Reports_UutOperatingHours";
            this.TB_Reports_UutOperatingHours.Size = new Size(248, 20);
            this.TB_Reports_UutOperatingHours.TabIndex = 35;
            // 
            // LB_Reports_UutOperatinHours
            // 
            this.LB_Reports_UutOperatinHours.Location = new Point(8, 188);
            this.LB_Reports_UutOperatinHours.Name = "LB_Reports_UutOperatinHours";
            this.LB_Reports_UutOperatinHours.Size = new Size(90, 18);
            this.LB_Reports_UutOperatinHours.TabIndex = 34;
            this.LB_Reports_UutOperatinHours.Text = "Operating Hours";
            // 
            // LB_Reports_UutSerialNumber
            // 
            this.LB_Reports_UutSerialNumber.Location = new Point(8, 164);
            this.LB_Reports_UutSerialNumber.Name = "LB_Reports_UutSerialNumber";
            this.LB_Reports_UutSerialNumber.Size = new Size(78, 18);
            this.LB_Reports_UutSerialNumber.TabIndex = 32;
            this.LB_Reports_UutSerialNumber.Text = "Serial Number";
            // 
            // LB_Reports_UutType
            // 
            this.LB_Reports_UutType.Location = new Point(8, 140);
            this.LB_Reports_UutType.Name = "LB_Reports_UutType";
            this.LB_Reports_UutType.Size = new Size(30, 18);
            this.LB_Reports_UutType.TabIndex = 30;
            this.LB_Reports_UutType.Text = "Type";
            // 
            // LB_Reports_Customer
            // 
            this.LB_Reports_Customer.Location = new Point(8, 52);
            this.LB_Reports_Customer.Name = "LB_Reports_Customer";
            this.LB_Reports_Customer.Size = new Size(55, 18);
            this.LB_Reports_Customer.TabIndex = 24;
            this.LB_Reports_Customer.Text = "Customer";
            // 
            // LB_Reports_TestName
            // 
            this.LB_Reports_TestName.Location = new Point(8, 28);
            this.LB_Reports_TestName.Name = "LB_Reports_TestName";
            this.LB_Reports_TestName.Size = new Size(73, 18);
            this.LB_Reports_TestName.TabIndex = 22;
            this.LB_Reports_TestName.Text = "Name of Test";
            // 
            // GB_Reports_Options
            // 
            this.GB_Reports_Options.AccessibleRole = AccessibleRole.Grouping;
            this.GB_Reports_Options.Controls.Add(this.LB_Reports_ActualDataReport);
            this.GB_Reports_Options.Controls.Add(this.CB_Reports_OutputCurves);
            this.GB_Reports_Options.Controls.Add(this.LB_Reports_ReportOutput);
            this.GB_Reports_Options.Controls.Add(this.CB_Reports_OutputNumerics);
            this.GB_Reports_Options.HeaderText = "Report Options";
            this.GB_Reports_Options.Location = new Point(387, 3);
            this.GB_Reports_Options.Name = "GB_Reports_Options";
            this.GB_Reports_Options.RootElement.Padding = new Padding(2, 18, 2, 2);
            this.GB_Reports_Options.Size = new Size(368, 104);
            this.GB_Reports_Options.TabIndex = 23;
            this.GB_Reports_Options.TabStop = false;
            this.GB_Reports_Options.Text = "Report Options";
            // 
            // LB_Reports_ActualDataReport
            // 
            this.LB_Reports_ActualDataReport.Location = new Point(8, 28);
            this.LB_Reports_ActualDataReport.Name = "LB_Reports_ActualDataReport";
            this.LB_Reports_ActualDataReport.Size = new Size(101, 18);
            this.LB_Reports_ActualDataReport.TabIndex = 12;
            this.LB_Reports_ActualDataReport.Text = "Actual Data Report";
            // 
            // CB_Reports_OutputCurves
            // 
            this.CB_Reports_OutputCurves.Location = new Point(112, 52);
            this.CB_Reports_OutputCurves.Name = "CB_Reports_OutputCurves";
            this.CB_Reports_OutputCurves.Size = new Size(54, 18);
            this.CB_Reports_OutputCurves.TabIndex = 10;
            this.CB_Reports_OutputCurves.Text = "Curves";
            // 
            // LB_Reports_ReportOutput
            // 
            this.LB_Reports_ReportOutput.Location = new Point(8, 52);
            this.LB_Reports_ReportOutput.Name = "LB_Reports_ReportOutput";
            this.LB_Reports_ReportOutput.Size = new Size(79, 18);
            this.LB_Reports_ReportOutput.TabIndex = 9;
            this.LB_Reports_ReportOutput.Text = "Report Output";
            // 
            // CB_Reports_OutputNumerics
            // 
            this.CB_Reports_OutputNumerics.Location = new Point(112, 76);
            this.CB_Reports_OutputNumerics.Name = "CB_Reports_OutputNumerics";
            this.CB_Reports_OutputNumerics.Size = new Size(67, 18);
            this.CB_Reports_OutputNumerics.TabIndex = 11;
            this.CB_Reports_OutputNumerics.Text = "Numerics";
            // 
            // ReportConfigurationUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.GB_Reports_TE);
            this.Controls.Add(this.GB_Reports_UI);
            this.Controls.Add(this.GB_Reports_MI);
            this.Controls.Add(this.GB_Reports_Options);
            this.Name = "ReportConfigurationUserControl";
            this.Size = new Size(779, 500);
            this.Load += new EventHandler(this.OnLoaded);
            this.VisibleChanged += new EventHandler(this.OnVisibilityChanged);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_TE)).EndInit();
            this.GB_Reports_TE.ResumeLayout(false);
            this.GB_Reports_TE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_TestEquipmentSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipmentSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestEquipmentCalibrationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_TestEquipmentCalibrationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_SerialNumberFromDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_CalibDateFromDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_UI)).EndInit();
            this.GB_Reports_UI.ResumeLayout(false);
            this.GB_Reports_UI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_ImageAutoScale)).EndInit();
            this.PNL_Reports_UI_Logo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Reports_UI_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B_Reports_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_MI)).EndInit();
            this.GB_Reports_MI.ResumeLayout(false);
            this.GB_Reports_MI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_CommentEmptyLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_CommentEmptyLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Comment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Comment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_PrintUniqueId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Reports_UutOperatingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutOperatinHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_UutType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_TestName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Reports_Options)).EndInit();
            this.GB_Reports_Options.ResumeLayout(false);
            this.GB_Reports_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_ActualDataReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_OutputCurves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Reports_ReportOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Reports_OutputNumerics)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
