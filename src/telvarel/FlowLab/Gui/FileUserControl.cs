/*
 * Shows a settings panel with two buttons that pass saving and loading of settings to command
 * singletons, and a disabled text box that displays the common application data path. The
 * constructor builds the controls, fills in the path and the captions for the current language,
 * then registers with the device settings singleton. After that, a change of the language setting
 * runs the caption update again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Settings;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace telvarel.FlowLab.Gui
{
    /// <summary>
    /// This class implements the configuration file view of the application.
    /// It offers saving and loading of the settings and shows the
    /// application data path.
    /// </summary>
    public class FileUserControl : UserControl, SettingListenerIfc
    {
        private System.ComponentModel.IContainer components;
        private RadGroupBox GB_Config;
        private RadButton buttonExportConfig;
        private RadButton buttonImportConfig;
        private RadTextBoxControl textBoxconfigPath;
        private RadLabel LB_ApplicationDataPath;

        /// <summary>
        /// Constructor for this class.
        /// </summary>
        public FileUserControl()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the text box is created there; the
            // designer code disables the box, so the path is only shown.
            textBoxconfigPath.Text = SettingsAbs.COMMON_APPDATA_PATH;
            
            UpdateStrings();

            DeviceSettings.GetInstance().AddSettingListener(
                    this);

        }  // constructor


        // ==================================================================
        //   Methods for implementing the SettingListenerIfc
        //

        /// <summary>
        /// Method to be called if a listening setting is changed
        /// </summary>
        public void SettingChanged(
            object sender,
            string setting)
        {
            // The name must match exactly, including case; any other setting name is ignored.
            if (setting == "Language_ID")
            {
                UpdateStrings();
            } // if the correct setting is updated

        } // method SettingChanged



        // ==================================================================
        //   Methods for retrieving strings etc.
        //

        /// <summary>
        /// This method updates the texts of the group box, the buttons
        /// and the label in the current language.
        /// </summary>
        private void UpdateStrings()
        {
            // Replaces the placeholder texts set in InitializeComponent, such as "GB_Config" and
            // "\"export\"", with resource strings for the current language.
            LanguageResourceManager rm = LanguageResourceManager.GetInstance();

            GB_Config.Text = rm.GetString("ConfigFile");
            buttonExportConfig.Text = rm.GetString(
                "SaveSettings");
            buttonImportConfig.Text = rm.GetString(
                "LoadSettings");
            LB_ApplicationDataPath.Text = rm.GetString(
                "AppDataPath");
            
        } // method UpdateStrings

        private void OnExportClicked(object sender, EventArgs e)
        {
            // The command singleton does all the saving work; the click handler adds no arguments
            // or checks.
            CmdFileExportSettings.GetInstance().Execute();
        }

        private void OnImportClicked(object sender, EventArgs e)
        {
            CmdFileImportSettings.GetInstance().Execute();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GB_Config = new Telerik.WinControls.UI.RadGroupBox();
            this.textBoxconfigPath = new Telerik.WinControls.UI.RadTextBoxControl();
            this.LB_ApplicationDataPath = new Telerik.WinControls.UI.RadLabel();
            this.buttonImportConfig = new Telerik.WinControls.UI.RadButton();
            this.buttonExportConfig = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Config)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxconfigPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_ApplicationDataPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImportConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonExportConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Config
            // 
            this.GB_Config.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GB_Config.BackColor = System.Drawing.Color.Transparent;
            this.GB_Config.Controls.Add(this.textBoxconfigPath);
            this.GB_Config.Controls.Add(this.LB_ApplicationDataPath);
            this.GB_Config.Controls.Add(this.buttonImportConfig);
            this.GB_Config.Controls.Add(this.buttonExportConfig);
            this.GB_Config.HeaderText = "GB_Config";
            this.GB_Config.Location = new System.Drawing.Point(3, 3);
            this.GB_Config.Name = "GB_Config";
            this.GB_Config.RootElement.AccessibleDescription = null;
            this.GB_Config.RootElement.AccessibleName = null;
            this.GB_Config.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 3, 200, 100);
            this.GB_Config.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.GB_Config.Size = new System.Drawing.Size(779, 197);
            this.GB_Config.TabIndex = 5;
            this.GB_Config.TabStop = false;
            this.GB_Config.Text = "GB_Config";
            // 
            // textBoxconfigPath
            // 
            this.textBoxconfigPath.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBoxconfigPath.Enabled = false;
            this.textBoxconfigPath.Location = new System.Drawing.Point(146, 92);
            this.textBoxconfigPath.Name = "textBoxconfigPath";
            this.textBoxconfigPath.RootElement.AccessibleDescription = null;
            this.textBoxconfigPath.RootElement.AccessibleName = null;
            this.textBoxconfigPath.RootElement.ControlBounds = new System.Drawing.Rectangle(146, 92, 125, 20);
            this.textBoxconfigPath.RootElement.Enabled = false;
            this.textBoxconfigPath.Size = new System.Drawing.Size(421, 20);
            this.textBoxconfigPath.TabIndex = 8;
            // 
            // LB_ApplicationDataPath
            // 
            this.LB_ApplicationDataPath.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LB_ApplicationDataPath.Location = new System.Drawing.Point(10, 110);
            this.LB_ApplicationDataPath.Name = "LB_ApplicationDataPath";
            this.LB_ApplicationDataPath.RootElement.AccessibleDescription = null;
            this.LB_ApplicationDataPath.RootElement.AccessibleName = null;
            this.LB_ApplicationDataPath.RootElement.ControlBounds = new System.Drawing.Rectangle(8, 92, 100, 18);
            this.LB_ApplicationDataPath.Size = new System.Drawing.Size(115, 18);
            this.LB_ApplicationDataPath.TabIndex = 7;
            this.LB_ApplicationDataPath.Text = "Application Data Path";
            // 
            // buttonImportConfig
            // 
            this.buttonImportConfig.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonImportConfig.Location = new System.Drawing.Point(372, 32);
            this.buttonImportConfig.Name = "buttonImportConfig";
            this.buttonImportConfig.RootElement.AccessibleDescription = null;
            this.buttonImportConfig.RootElement.AccessibleName = null;
            this.buttonImportConfig.RootElement.ControlBounds = new System.Drawing.Rectangle(372, 32, 110, 24);
            this.buttonImportConfig.Size = new System.Drawing.Size(195, 30);
            this.buttonImportConfig.TabIndex = 2;
            this.buttonImportConfig.Text = "\"import\"";
            this.buttonImportConfig.Click += new System.EventHandler(this.OnImportClicked);
            // 
            // buttonExportConfig
            // 
            this.buttonExportConfig.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonExportConfig.Location = new System.Drawing.Point(8, 32);
            this.buttonExportConfig.Name = "buttonExportConfig";
            this.buttonExportConfig.RootElement.AccessibleDescription = null;
            this.buttonExportConfig.RootElement.AccessibleName = null;
            this.buttonExportConfig.RootElement.ControlBounds = new System.Drawing.Rectangle(8, 32, 110, 24);
            this.buttonExportConfig.Size = new System.Drawing.Size(195, 30);
            this.buttonExportConfig.TabIndex = 1;
            this.buttonExportConfig.Text = "\"export\"";
            this.buttonExportConfig.Click += new System.EventHandler(this.OnExportClicked);
            // 
            // FileUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GB_Config);
            this.Name = "FileUserControl";
            this.Size = new System.Drawing.Size(859, 492);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Config)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxconfigPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_ApplicationDataPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImportConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonExportConfig)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
