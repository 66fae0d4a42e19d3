using System;
using System.Windows.Forms;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// This is a base class, which can display a UI element and a short description for a test, so that the technician knows, what he can expect form the test later on
    /// It is derived from the <see cref="TestComponentUserControl"/>
    /// </summary>
    public partial class TestConfigUserControl : TestComponentUserControl
    {
        /// <summary>
        /// Raised when the selection of the valid device types has changed
        /// </summary>
        public EventHandler DeviceTypeChanged;

        /// <summary>
        /// Constructor of the <see cref="TestConfigUserControl"/>
        /// </summary>
        public TestConfigUserControl(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            // in edit mode and config mode just display, but do not allow manipulation
            if (testMode != TestMode.Test)
            {
                // In these modes the Load button is wired up instead, so device data can be read
                // into the fields.
                Controls.Remove(editButton);
                loadButton.Enabled = true;
                loadButton.Click += LoadButton_Click;

                // In these modes the CheckedChanged handlers are never registered. Setting
                // AllValid therefore does not change the three device boxes, and DeviceTypeChanged
                // is never raised.
                allCheckBox.Enabled = false;
                faCheckBox.Enabled = false;
                fapCheckBox.Enabled = false;
                citrexCheckBox.Enabled = false;
            }
            else
            {
                // in the test mode the user can choose
                loadButton.Enabled = false;
                // Only in Test mode do the "all" box and the device boxes keep each other in step.
                registereCheckedChanged();
            }
            // This runs last so the localized texts replace the designer's default texts.
            updateLanguageStrings();
        }
        ///<summary>
        ///Update the text of the component according to the current language
        ///</summary>
        private void updateLanguageStrings()
        {
            LanguageResourceManager manager = LanguageResourceManager.GetInstance();

            testValidForLabel.Text = manager.GetString("TestValidFor");
            serialNumberLabel.Text = manager.GetString("SerialNumber");
            nextCalDateLabel.Text = manager.GetString("LastCalDate");
            loadButton.Text = manager.GetString("Load");
        }
        /// <summary>
        /// Convenience method to register the changed event handlers
        /// </summary>
        private void registereCheckedChanged()
        {
            allCheckBox.CheckedChanged += AllCheckBox_CheckedChanged;
            faCheckBox.CheckedChanged += CheckBox_CheckedChanged;
            fapCheckBox.CheckedChanged += CheckBox_CheckedChanged;
            citrexCheckBox.CheckedChanged += CheckBox_CheckedChanged;
        }
        /// <summary>
        /// Convenience method to deregister the changed event handlers
        /// </summary>
        private void deregistereCheckedChanged()
        {
            allCheckBox.CheckedChanged -= AllCheckBox_CheckedChanged;
            faCheckBox.CheckedChanged -= CheckBox_CheckedChanged;
            fapCheckBox.CheckedChanged -= CheckBox_CheckedChanged;
            citrexCheckBox.CheckedChanged -= CheckBox_CheckedChanged;
        }
        /// <summary>
        /// Simulataneously change all checkboxes with the "all checkbox"
        /// </summary>
        /// <param name="sender">The object, which triggered the event</param>
        /// <param name="e">Arguments containing data, which belongs to the event</param>
        private void AllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unhook first. Otherwise setting faCheckBox to true while fapCheckBox is still false
            // would run CheckBox_CheckedChanged. That clears allCheckBox, which runs this handler
            // again and unchecks every box.
            deregistereCheckedChanged();

            faCheckBox.Checked = allCheckBox.Checked;
            fapCheckBox.Checked = allCheckBox.Checked;
            citrexCheckBox.Checked = allCheckBox.Checked;

            registereCheckedChanged();
        }
        /// <summary>
        /// The 'all'- checkbox is adapted according to the other checkboxes
        /// </summary>
        /// <param name="sender">The object, which triggered the event</param>
        /// <param name="e">Arguments containing data, which belongs to the event</param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unhook first. Otherwise changing allCheckBox here would run
            // AllCheckBox_CheckedChanged, which would copy its value back onto all three device
            // boxes. Unchecking one box would then uncheck the other two.
            deregistereCheckedChanged();

            // The "all" box is checked only while every one of the three device boxes is checked.
            allCheckBox.Checked = (faCheckBox.Checked && fapCheckBox.Checked && citrexCheckBox.Checked);

            registereCheckedChanged();

            // This is raised only after the handlers are hooked again, and only if something has
            // subscribed.
            if (DeviceTypeChanged != null)
            {
                DeviceTypeChanged(this, null);
            }
        }
        /// <summary>
        /// Gets or sets the current status of the "all"- checkbox
        /// </summary>
        public bool AllValid
        {
            get { return allCheckBox.Checked; }
            // In Test mode this setter fires AllCheckBox_CheckedChanged, so the three device boxes
            // follow the new value.
            set { allCheckBox.Checked = value; }
        }
        /// <summary>
        /// Gets or sets the current status of the "Flow Analyser"- checkbox
        /// </summary>
        public bool FlowAnalyserValid
        {
            get { return faCheckBox.Checked; }
            set { faCheckBox.Checked = value; }
        }
        /// <summary>
        /// Gets or sets the current status of the "Flow Analyser PRO"- checkbox
        /// </summary>
        public bool FlowAnalyserProValid
        {
            get { return fapCheckBox.Checked; }
            set { fapCheckBox.Checked = value; }
        }
        /// <summary>
        /// Gets or sets the current status of the "Citrex"- checkbox
        /// </summary>
        public bool CitrexValid
        {
            get { return citrexCheckBox.Checked; }
            set { citrexCheckBox.Checked = value; }
        }
        /// <summary>
        /// Gets or sets the serial number, which should be displayed by this element
        /// </summary>
        public string SerialNumber
        {
            get { return serialNumberTextBox.Text; }
            set { serialNumberTextBox.Text = value; }
        }
        /// <summary>
        /// Gets or sets the next calibration date, which should be displayed by this element
        /// </summary>
        public string NextCalibrationDate
        {
            get { return lastCalDateTextBox.Text; }
            set { lastCalDateTextBox.Text = value; }
        }
        /// <summary>
        /// Returns a string containing the names of all valid devices, which are displayed in this element
        /// </summary>
        public string ValidDevices
        {
            get
            {
                // This stays empty when no device box is checked. For example, with Flow Analyser
                // and Citrex checked, the result is the Flow Analyser name, three spaces, then the
                // Citrex name.
                string validDevicesList = "";

                if (FlowAnalyserValid)
                {
                    validDevicesList =  LanguageResourceManager.GetInstance().GetString("FlowAnalyser");
                }

                if (FlowAnalyserProValid)
                {
                    // A separator is added only when a name already precedes it.
                    if (String.Empty.Equals(validDevicesList) == false)
                    {
                        validDevicesList += "  ";
                    }
                    validDevicesList += LanguageResourceManager.GetInstance().GetString("FlowAnalyserPro");
                }

                if (CitrexValid)
                {
                    if (String.Empty.Equals(validDevicesList) == false)
                    {
                        validDevicesList += "   ";
                    }
                    validDevicesList += LanguageResourceManager.GetInstance().GetString("CitrexDevices");
                }

                return validDevicesList;
            }
        }
        /// <summary>
        /// Everything, which should be enabled/ disabled depending on the actual <see cref="TestMode"/> is done here
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            // This repeats the constructor's rule: device boxes are locked outside Test mode, and
            // Load is locked in Test mode.
            if (TestComponentManager.TestMode != TestMode.Test)
            {
                allCheckBox.Enabled = false;
                faCheckBox.Enabled = false;
                fapCheckBox.Enabled = false;
                citrexCheckBox.Enabled = false;
            }
            else
            {
                loadButton.Enabled = false;
            }
        }
        /// <summary>
        /// A click on the load button triggers loading of serial number and calibration data of the device
        /// which is currently connected
        /// </summary>
        /// <param name="sender">The button, which triggered this event handler</param>
        /// <param name="e">Arguments of the event, which triggered this event handler</param>
        private void LoadButton_Click(object sender, EventArgs e)
        {
            // The serial number is read from the connected device on every click.
            serialNumberTextBox.Text = DeviceProxy.GetInstance().SerialNumber;
            // When the feature is unavailable, the date box keeps whatever text it already had.
            // The date format comes from the language resources.
            if (SoftwareFeatureAvailability.GetInstance().CalibrationDateAvailable)
            {
                lastCalDateTextBox.Text = DeviceProxy.GetInstance().LastCalibrationDate.ToString(LanguageResourceManager.GetInstance().GetString("DateFormat01A"));
            }
           
        }
        /// <summary>
        /// This function creates a deep copy of the current test
        /// </summary>
        /// <returns>A clone of the test</returns>
        public override object Clone()
        {
            return null;
        }
    }
}
