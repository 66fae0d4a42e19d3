/*
 * Shows and edits the report header data kept in the "TestSettings" store: test equipment, user
 * details, measurement fields, comment options, logo and signature. The constructor fills the
 * controls from the store and sets localized captions, and only then hooks the text boxes, labels
 * and check boxes inside the group boxes to ContentChanged, so every later edit writes all fields
 * back through SaveSettings. Changes announced by the settings stores arrive in SettingChanged and
 * reload either the values or the captions. Device changes, loading and visibility changes refresh
 * only the device-dependent fields, which prefer values reported by the connected device over
 * stored text.
 */
using System;

using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Reports;

using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Test
{
    public partial class TestConfigurationUserControl : UserControl, SettingListenerIfc
    {
        /// <summary>
        /// Upper bound for the empty-lines count enforced by TB_Comment_TextChanged; the lower
        /// bound there is 0.
        /// </summary>
        private const int MAX_NUMBER_OF_EMPTY_COMMENT_LINES = 100;

        /// <summary>
        /// Store for every report field; read by InitReportValues and InitDeviceSpecificValues,
        /// written by SaveSettings, and used as the fallback count when the empty-lines box holds
        /// text that is not a number.
        /// </summary>
        private readonly SettingsIfc m_reportSettings;

        public TestConfigurationUserControl()
        {
            // Assigned before InitReportValues runs, because that method reads it and setting the
            // empty-lines text fires TB_Comment_TextChanged, whose fallback also reads this store.
            m_reportSettings = SettingsFactory.GetNamedSettings("TestSettings");

            InitializeComponent();

            // Runs before ContentChanged is attached below, so filling the controls here does not
            // trigger a save of the half-filled form.
            InitReportValues();

            LoadStrings();

            // Both stores report to the same SettingChanged, which dispatches on the key name
            // alone and does not check which store sent it.
            SettingsIfc deviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");	//deviceSetting folder is selected.
            deviceSettings.AddSettingListener(this);

            // Device agent changes refresh only the device-dependent fields, not the stored report
            // values.
            DeviceProxy.GetInstance().DeviceAgentChanged += OnDeviceAgentChanged;
            // Lets the save command elsewhere in the application flush the current control
            // contents into the store.
            CmdReportSaveSettings.GetInstance().SaveSettings += OnSaveSettings;

            m_reportSettings.AddSettingListener(this);

            // Only controls placed directly inside a RadGroupBox on this control are hooked; the
            // images inside the logo and signature panels are not reached, and buttons are skipped
            // by the type checks.
            foreach (Control control in Controls)
            {
                if (control is RadGroupBox)
                {
                    RadGroupBox gb = control as RadGroupBox;

                    foreach (Control subControl in gb.Controls)
                    {
                        if (subControl is RadTextBox)
                        {
                            RadTextBox txtb = subControl as RadTextBox;
                            txtb.TextChanged += ContentChanged;
                        }
                        else if (subControl is RadLabel)
                        {
                            RadLabel label = subControl as RadLabel;
                            // Labels are hooked as well, so caption changes from LoadStrings or
                            // device text written by InitDeviceSpecificValues after construction
                            // also trigger a full save.
                            label.TextChanged += ContentChanged;
                        }
                        else if (subControl is RadCheckBox)
                        {
                            RadCheckBox chb = subControl as RadCheckBox;
                            chb.ToggleStateChanged += ContentChanged;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Shared handler for text, caption and toggle changes; it saves all fields, not only the
        /// one that changed.
        /// </summary>
        private void ContentChanged(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Any of the listed report keys reloads every report value and the device fields through
        /// InitReportValues; "Language_ID" reloads captions only; other keys are ignored.
        /// </summary>
        public void SettingChanged(object sender, String setting)
        {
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
                case "UseSignature":
                    //value changed
                    InitReportValues();
                    break;
                case "Language_ID":
                    LoadStrings();
                    break;
                default:
                    break;
            }
        }

        private void OnDeviceAgentChanged(Object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            InitDeviceSpecificValues();
        }

        private void OnSaveSettings(Object sender, EventArgs eventArgs)
        {
            SaveSettings();
        }

        /// <summary>
        /// Decides per field whether the device or the stored text supplies the value, and shows
        /// either the read-only label or the editable text box in the same place.
        /// </summary>
        private void InitDeviceSpecificValues()
        {
            SoftwareFeatureAvailability featureVector = SoftwareFeatureAvailability.GetInstance();
            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();

            // Shows the name of the device to connect, or an empty string when no device is
            // selected.
            label2.Text = DeviceProxy.GetInstance().DeviceToConnect == null ? "" : DeviceProxy.GetInstance().DeviceToConnect.DeviceName;

            //id of test equipment
            if (featureVector.SerialNumberAvailable)
            {
                // When the feature vector reports a serial number, the text box is hidden and
                // cleared; once ContentChanged is attached, the clearing also saves an empty
                // "TestEquipmentSerialNumber" through SaveSettings.
                TB_Reports_TestEquipmentSerialNumber.Visible = false;
                TB_Reports_TestEquipmentSerialNumber.Text = "";
                LB_Reports_SerialNumberFromDevice.Visible = true;
                LB_Reports_SerialNumberFromDevice.Text = DeviceProxy.GetInstance().SerialNumber;
            }
            else
            {
                TB_Reports_TestEquipmentSerialNumber.Visible = true;
                try
                {
                    // A missing or unreadable key falls back to an empty box rather than aborting
                    // the refresh.
                    TB_Reports_TestEquipmentSerialNumber.Text = m_reportSettings.GetStringValue("TestEquipmentSerialNumber");
                }
                catch
                {
                    TB_Reports_TestEquipmentSerialNumber.Text = "";
                }
                LB_Reports_SerialNumberFromDevice.Visible = false;
                LB_Reports_SerialNumberFromDevice.Text = "";
            }

            //calibration date
            try
            {
                // The stored date is loaded whether or not it will be shown, so the text box
                // already holds it if the device supplies no date.
                TB_Reports_TestEquipmentCalibrationDate.Text = m_reportSettings.GetStringValue("TestEquipmentCalibrationDate");
            }
            catch
            {
                TB_Reports_TestEquipmentCalibrationDate.Text = "";
            }
            // A default DateTime has year 1, so a year of 1 means no date came from the device,
            // either because the feature is unavailable or the device returned the default.
            DateTime calibrationDate = new DateTime();
            if (featureVector.CalibrationDateAvailable)
            {
                calibrationDate = DeviceProxy.GetInstance().LastCalibrationDate;
            }
            // Example: a device date in year 2023 hides the text box and shows the date formatted
            // with the "DateFormat01A" resource string; year 1 leaves the text box visible.
            if (calibrationDate.Year > 1)
            {
                TB_Reports_TestEquipmentCalibrationDate.Visible = false;
                LB_Reports_CalibDateFromDevice.Visible = true;
                LB_Reports_CalibDateFromDevice.Text = calibrationDate.ToString(resourceManager.GetString("DateFormat01A"));
            }
            else
            {
                TB_Reports_TestEquipmentCalibrationDate.Visible = true;
                LB_Reports_CalibDateFromDevice.Visible = false;
                LB_Reports_CalibDateFromDevice.Text = "";
            }
        }

        /// <summary>
        /// Refreshes the device fields first and then reads each stored value in its own try block,
        /// so one missing or malformed key falls back to "", false or "0" without stopping the
        /// rest.
        /// </summary>
        private void InitReportValues()
        {
            InitDeviceSpecificValues();

            try
            {
                TB_Reports_Company.Text = m_reportSettings.GetStringValue("Company");
            }
            catch
            {
                TB_Reports_Company.Text = "";
            }
            try
            {
                TB_Reports_Operator.Text = m_reportSettings.GetStringValue("Operator");
            }
            catch
            {
                TB_Reports_Operator.Text = "";
            }
            try
            {
                TB_Reports_Title.Text = m_reportSettings.GetStringValue("Title");
            }
            catch
            {
                TB_Reports_Title.Text = "";
            }
            try
            {
                TB_Reports_Customer.Text = m_reportSettings.GetStringValue("Customer");
            }
            catch
            {
                TB_Reports_Customer.Text = "";
            }
            try
            {
                TB_Reports_Department.Text = m_reportSettings.GetStringValue("Department");
            }
            catch
            {
                TB_Reports_Department.Text = "";
            }
            try
            {
                TB_Reports_UutBrand.Text = m_reportSettings.GetStringValue("UutBrand");
            }
            catch
            {
                TB_Reports_UutBrand.Text = "";
            }
            try
            {
                TB_Reports_UutType.Text = m_reportSettings.GetStringValue("UutType");
            }
            catch
            {
                TB_Reports_UutType.Text = "";
            }
            try
            {
                TB_Reports_UutSerialNumber.Text = m_reportSettings.GetStringValue("UutSerialNumber");
            }
            catch
            {
                TB_Reports_UutSerialNumber.Text = "";
            }
            try
            {
                TB_Reports_UutOperatingHours.Text = m_reportSettings.GetStringValue("UutOperatingHours");
            }
            catch
            {
                TB_Reports_UutOperatingHours.Text = "";
            }
            try
            {
                CB_Reports_OutputCurves.Checked = m_reportSettings.GetBoolValue("OutputCurves");
            }
            catch
            {
                CB_Reports_OutputCurves.Checked = false;
            }
            try
            {
                CB_Reports_OutputNumerics.Checked = m_reportSettings.GetBoolValue("OutputNumerics");
            }
            catch
            {
                CB_Reports_OutputNumerics.Checked = false;
            }
            try
            {
                CB_Reports_ImageAutoScale.Checked = m_reportSettings.GetBoolValue("ImageAutoScale");
            }
            catch
            {
                CB_Reports_ImageAutoScale.Checked = false;
            }
            try
            {
                TB_Reports_Comment.Text = m_reportSettings.GetStringValue("Comment");
            }
            catch
            {
                TB_Reports_Comment.Text = "";
            }
            try
            {
                // The round trip through Convert.ToInt32 normalizes the stored text, e.g. "007"
                // becomes "7"; a null string converts to 0, and setting the text then runs the
                // clamp in TB_Comment_TextChanged, so a stored 250 is shown as 100.
                TB_Reports_CommentEmptyLines.Text = Convert.ToInt32(m_reportSettings.GetStringValue("CommentEmptyLines")).ToString();
            }
            catch
            {
                TB_Reports_CommentEmptyLines.Text = "0";
            }

            try
            {
                CB_Reports_PrintUniqueId.Checked = m_reportSettings.GetBoolValue("PrintUniqueId");
            }
            catch
            {
                CB_Reports_PrintUniqueId.Checked = false;
            }
            try
            {
                CB_Reports_UseSignature.Checked = m_reportSettings.GetBoolValue("UseSignature");
            }
            catch
            {
                CB_Reports_UseSignature.Checked = false;
            }

            //load logo
            PB_Reports_UI_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            // Both images come from their singletons and use Zoom so the whole image fits the
            // picture box while keeping its aspect ratio.
            PB_Reports_UI_Logo.Image = TestLogo.getInstance().Image;
            PB_Reports_MI_Signature.SizeMode = PictureBoxSizeMode.Zoom;
            PB_Reports_MI_Signature.Image = ReportSignature.getInstance().Image;
        }

        /// <summary>
        /// Replaces the designer captions with texts from the language resources; the group box
        /// headers and the test equipment label share the "TestEquipment" key, and both serial
        /// number labels share "SerialNumber".
        /// </summary>
        private void LoadStrings()
        {
            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();

            GB_Reports_TE.Text = resourceManager.GetString("TestEquipment");
            GB_Reports_UI.Text = resourceManager.GetString("UserInformation");
            GB_Reports_MI.Text = resourceManager.GetString("MeasurementInformation");

            LB_Reports_Company.Text = resourceManager.GetString("Company");
            LB_Reports_Operator.Text = resourceManager.GetString("OperatorTester");
            LB_Reports_TestEquipment.Text = resourceManager.GetString("TestEquipment");
            LB_Reports_TestEquipmentSerialNumber.Text = resourceManager.GetString("SerialNumber");
            LB_Reports_TestEquipmentCalibrationDate.Text = resourceManager.GetString("CalibrationDate");

            LB_Reports_Logo.Text = resourceManager.GetString("Logo");

            LB_Reports_TestName.Text = resourceManager.GetString("NameOfTest");
            LB_Reports_Customer.Text = resourceManager.GetString("Customer");
            LB_Reports_Department.Text = resourceManager.GetString("Department");
            LB_Reports_UutBrand.Text = resourceManager.GetString("BrandName");
            LB_Reports_UutType.Text = resourceManager.GetString("Type");
            LB_Reports_UutSerialNumber.Text = resourceManager.GetString("SerialNumber");
            LB_Reports_UutOperatinHours.Text = resourceManager.GetString("OperatingHours");

            LB_Reports_ActualDataReport.Text = resourceManager.GetString("ActualDataReport");
            LB_Reports_ReportOutput.Text = resourceManager.GetString("ReportOutput");

            LB_Reports_Comment.Text = resourceManager.GetString("Comments");
            LB_Reports_CommentEmptyLines.Text = resourceManager.GetString("EmptyLines");

            CB_Reports_OutputCurves.Text = resourceManager.GetString("Curves");
            CB_Reports_OutputNumerics.Text = resourceManager.GetString("Numeric");
            CB_Reports_ImageAutoScale.Text = resourceManager.GetString("AutoScale");
            CB_Reports_PrintUniqueId.Text = resourceManager.GetString("PrintUniqueId");

            // The ellipsis is appended in code, so the resource string for "Load" holds the bare
            // word.
            B_Reports_Load.Text = resourceManager.GetString("Load") + "...";
        }

        /// <summary>
        /// Writes every field on each call, whichever control changed; the final false argument is
        /// passed on every write.
        /// </summary>
        private void SaveSettings()
        {
            //save values
            m_reportSettings.SetStringValue("TestEquipmentSerialNumber", TB_Reports_TestEquipmentSerialNumber.Text, false);
            m_reportSettings.SetStringValue("TestEquipmentCalibrationDate", TB_Reports_TestEquipmentCalibrationDate.Text, false);

            m_reportSettings.SetStringValue("Company", TB_Reports_Company.Text, false);
            m_reportSettings.SetStringValue("Operator", TB_Reports_Operator.Text, false);
            m_reportSettings.SetStringValue("Title", TB_Reports_Title.Text, false);
            m_reportSettings.SetStringValue("Customer", TB_Reports_Customer.Text, false);
            m_reportSettings.SetStringValue("Department", TB_Reports_Department.Text, false);
            m_reportSettings.SetStringValue("UutBrand", TB_Reports_UutBrand.Text, false);
            m_reportSettings.SetStringValue("UutType", TB_Reports_UutType.Text, false);
            m_reportSettings.SetStringValue("UutSerialNumber", TB_Reports_UutSerialNumber.Text, false);
            m_reportSettings.SetStringValue("UutOperatingHours", TB_Reports_UutOperatingHours.Text, false);

            m_reportSettings.SetBoolValue("OutputCurves", CB_Reports_OutputCurves.Checked, false);
            m_reportSettings.SetBoolValue("OutputNumerics", CB_Reports_OutputNumerics.Checked, false);
            m_reportSettings.SetBoolValue("ImageAutoScale", CB_Reports_ImageAutoScale.Checked, false);

            m_reportSettings.SetStringValue("Comment", TB_Reports_Comment.Text, false);
            // The empty-lines box is kept numeric by its TextChanged handler, so this parse
            // succeeds.
            m_reportSettings.SetIntValue("CommentEmptyLines", Convert.ToInt32(TB_Reports_CommentEmptyLines.Text), false);

            m_reportSettings.SetBoolValue("PrintUniqueId", CB_Reports_PrintUniqueId.Checked, false);
            m_reportSettings.SetBoolValue("UseSignature", CB_Reports_UseSignature.Checked, false);
        }

        /// <summary>
        /// Device state may change while the control is not shown, so the device-dependent fields
        /// are refreshed when it loads and on every visibility change.
        /// </summary>
        private void OnLoaded(Object sender, EventArgs e)
        {
            InitDeviceSpecificValues();
        }

        private void OnVisibilityChanged(Object sender, EventArgs e)
        {
            InitDeviceSpecificValues();
        }

        /// <summary>
        /// Lets the user pick a new logo, shows it at once and then saves it; the picture box keeps
        /// the chosen image even if saving fails.
        /// </summary>
        private void B_Load_Click(object sender, EventArgs e)
        {
            TestLogo logo = TestLogo.getInstance();
            logo.selectImage();
            PB_Reports_UI_Logo.Image = logo.Image;
            bool success = TestLogo.getInstance().saveImage();

            if (!success)
            {
                LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
                // The resource text holds literal backslash-n sequences that are turned into real
                // line breaks before the save path is inserted at the format placeholder.
                string errorFormat = resourceManager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
                // The file name is appended to the common application data path by plain string
                // concatenation, with no separator added.
                string path = SettingsAbs.COMMON_APPDATA_PATH + "TestLogo.bmp";
                MessageBox.Show(String.Format(errorFormat, path), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on edits to the empty-lines box. The designer subscribes it before the constructor
        /// adds ContentChanged, so the count is clamped first and the save that follows sees the
        /// clamped value.
        /// </summary>
        private void TB_Comment_TextChanged(object sender, EventArgs e)
        {
            int emptyLines;
            try
            {
                // Example: "150" becomes 100 and "-5" becomes 0; an empty box, letters or a value
                // too large for an int throw, and the catch restores the stored count instead.
                emptyLines = Convert.ToInt32(TB_Reports_CommentEmptyLines.Text);

                if (emptyLines > MAX_NUMBER_OF_EMPTY_COMMENT_LINES)
                {
                    emptyLines = MAX_NUMBER_OF_EMPTY_COMMENT_LINES;
                }
                if (emptyLines < 0)
                {
                    emptyLines = 0;
                }
            }
            catch
            {
                emptyLines = m_reportSettings.GetIntValue("CommentEmptyLines");
            }

            // Writes the clamped or restored number back into the box, which raises TextChanged
            // again with the corrected text.
            TB_Reports_CommentEmptyLines.Text = emptyLines.ToString();
        }

        /// <summary>
        /// Same sequence as B_Load_Click but for the report signature image, with its own file name
        /// in the warning message.
        /// </summary>
        private void B_Load_Click_1(object sender, EventArgs e)
        {
            ReportSignature logo = ReportSignature.getInstance();
            logo.selectImage();
            PB_Reports_MI_Signature.Image = logo.Image;
            bool success = ReportSignature.getInstance().saveImage();

            if (!success)
            {
                LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
                string errorFormat = resourceManager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
                string path = SettingsAbs.COMMON_APPDATA_PATH + "ReportSignature.bmp";
                MessageBox.Show(String.Format(errorFormat, path), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
