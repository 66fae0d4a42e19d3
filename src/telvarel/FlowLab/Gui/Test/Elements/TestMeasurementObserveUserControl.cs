/*
 * Shows a rich text and, beneath it, a table of measurement rows, where each row is a
 * TestSingleMeasurementUserControl. Rows are added through AddMeasurement (which Clone and the
 * Load dialog use) or as empty rows through the Add button, and they are removed by each row's own
 * RemoveClicked event. The row list and the control collection are kept in step. After any change
 * to the text height or the rows, updateLayout stacks the parts again and raises HeightChanged so
 * that the parent can reflow. When the mode is not Test, the rows with a measured value are
 * switched on as they are added and switched off again in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// A text and a list of measurements, each with its limits, a value measured live from the
    /// device and/or a value observed and typed in by the tester. In the editor the list is filled
    /// from the numerics configuration (Load) or row by row (Add).
    /// </summary>
    public class TestMeasurementObserveUserControl : TestComponentUserControl, TestRTFEditorIfc
    {
        /// <summary>
        /// Raised when the control's height changed with its text or its list.
        /// </summary>
        public EventHandler HeightChanged;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private RTFEditor rtfEditor1;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label measurementValueLabel;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label limitLowLabel;
        private System.Windows.Forms.Label limitHighLabel;
        private System.Windows.Forms.Label measurementLabel;
        private System.Windows.Forms.Label observedLabel;
        private MetroFramework.Controls.MetroButton loadButton;
        private MetroFramework.Controls.MetroButton addButton;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        /// <summary>
        /// Holds the rows in display order. Each row is also in Controls, so adding or removing a
        /// row has to touch both.
        /// </summary>
        private readonly List<TestSingleMeasurementUserControl> m_measurements = new List<TestSingleMeasurementUserControl>();

        public TestMeasurementObserveUserControl(TestMode testMode, bool addNewControl = false)
        {
            // The designer fields must exist before the manager and the mode checks below use
            // them.
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            // In a run the list is fixed and the text is shown only.
            if (testMode != TestMode.Test)
            {
                // These removals come before updateLayout, which tests
                // Controls.Contains(loadButton) and then leaves no room for the buttons.
                Controls.Remove(editButton);
                Controls.Remove(loadButton);
                Controls.Remove(addButton);
                RTFEditor.ShowDisplayMode(RTFEditor_HeightChanged);
            }

            updateLanguageStrings();

            // A new step starts with one measurement to edit.
            if (addNewControl)
            {
                addMeasurementControl();
            }
            // Places the header, any row added above and the buttons, and sets the first Height.
            updateLayout();
        }

        /// <summary>
        /// Replaces the designer's fixed English texts of the header and buttons with the current
        /// language's strings.
        /// </summary>
        private void updateLanguageStrings()
        {
            LanguageResourceManager languageManager = LanguageResourceManager.GetInstance();

            measurementValueLabel.Text = languageManager.GetString("Measurement Value");
            unitLabel.Text = languageManager.GetString("Unit");
            limitLowLabel.Text = languageManager.GetString("Limit Low");
            limitHighLabel.Text = languageManager.GetString("Limit High");
            measurementLabel.Text = languageManager.GetString("Measurement");
            observedLabel.Text = languageManager.GetString("Observed");
            loadButton.Text = languageManager.GetString("Load");
            addButton.Text = languageManager.GetString("Add");
        }

        #region public methods

        /// <summary>
        /// Adds a measurement at the end of the list. While a test runs, its limits are fixed and a
        /// measured value is then received from the device.
        /// </summary>
        public TestSingleMeasurementUserControl AddMeasurement(MeasurementValueId valueId, Unit unit, string limitLow, string limitHigh, bool hasMeasurement, bool hasObserved)
        {
            // The new row is already in the list and in Controls, so the updateLayout call below
            // also positions it.
            TestSingleMeasurementUserControl measurementControl = addMeasurementControl();
            measurementControl.UpdateMeasurements(valueId, unit, limitLow, limitHigh);
            measurementControl.HasMeasurement = hasMeasurement;
            measurementControl.HasObserved = hasObserved;

            // In Test mode the row stays editable and gets no live values. Otherwise it follows
            // the run mode, and it is switched on only if it shows a measured value. Dispose
            // switches off the same set of rows.
            if (TestComponentManager.TestMode != TestMode.Test)
            {
                measurementControl.UpdateTestMode(TestComponentManager.TestMode);
                if (hasMeasurement)
                {
                    measurementControl.EnableMeasurement(true);
                }
            }

            updateLayout();
            return measurementControl;
        }

        /// <summary>
        /// The copy takes the text and the measurements with their limits, not the values.
        /// </summary>
        public override object Clone()
        {
            // The copy is made in Test mode, so none of its rows starts receiving live values.
            TestMeasurementObserveUserControl ctrl = new TestMeasurementObserveUserControl(TestMode.Test);
            ctrl.RTFEditor.RichTextBox.Rtf = RTFEditor.RichTextBox.Rtf;
            // Adding the rows one by one in list order keeps the copy's rows in the same order as
            // here.
            foreach (TestSingleMeasurementUserControl measurementControl in m_measurements)
            {
                ctrl.AddMeasurement(measurementControl.MeasurementValueId, measurementControl.Unit, measurementControl.GetLimitLow(), measurementControl.GetLimitHigh(), measurementControl.HasMeasurement, measurementControl.HasObserved);
            }
            return ctrl;
        }

        public RTFEditor RTFEditor
        {
            get { return rtfEditor1; }
        }

        /// <summary>
        /// Returns a new array, so callers cannot add or remove rows behind the list's back.
        /// </summary>
        public TestSingleMeasurementUserControl[] MeasurementControls
        {
            get { return m_measurements.ToArray(); }
        }

        public int MeasurementCount
        {
            get { return m_measurements.Count; }
        }

        /// <summary>
        /// True if any of the measurements has a measured value.
        /// </summary>
        public bool HasMeasurement
        {
            // This is false for an empty list.
            get { return m_measurements.Exists(m => m.HasMeasurement); }
        }

        /// <summary>
        /// True if any of the measurements has an observed value.
        /// </summary>
        public bool HasObserved
        {
            get { return m_measurements.Exists(m => m.HasObserved); }
        }

        #endregion

        #region private helper

        /// <summary>
        /// Does no layout, so every caller has to call updateLayout afterwards. The removal handler
        /// is hooked here so that each row can take itself out of this control.
        /// </summary>
        private TestSingleMeasurementUserControl addMeasurementControl()
        {
            TestSingleMeasurementUserControl measurementControl = new TestSingleMeasurementUserControl();
            measurementControl.RemoveClicked += measurementControl_RemoveClicked;
            m_measurements.Add(measurementControl);
            Controls.Add(measurementControl);
            return measurementControl;
        }

        private void measurementControl_RemoveClicked(object sender, EventArgs e)
        {
            // The row is taken out of both the list and Controls before it is disposed. The
            // remaining rows then move up in updateLayout.
            TestSingleMeasurementUserControl measurementControl = sender as TestSingleMeasurementUserControl;
            m_measurements.Remove(measurementControl);
            Controls.Remove(measurementControl);
            measurementControl.Dispose();
            updateLayout();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            TestMeasurementLoadPickUpForm form = new TestMeasurementLoadPickUpForm();
            // A cancelled dialog adds nothing.
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (MeasurementStruct measurement in form.SelectedMeasurementIds)
                {
                    // The Measurement and Observed choices of the dialog apply to every selected
                    // measurement. Each AddMeasurement call lays the control out again.
                    AddMeasurement(measurement.measurementValueId, measurement.unit, measurement.lowLimit, measurement.highLimit, form.Measurement, form.Observed);
                }
            }
        }

        /// <summary>
        /// Adds an empty row whose measurement and limits the tester chooses in the row itself.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            addMeasurementControl();
            updateLayout();
        }

        private void RTFEditor_HeightChanged(object sender, EventArgs e)
        {
            updateLayout();
        }

        /// <summary>
        /// Header under the text, then the measurements, then the Load and Add buttons.
        /// </summary>
        private void updateLayout()
        {
            // Example: with a text 119 high and two rows 30 high each, the header sits at 119 and
            // the rows at 139 and 169. The buttons then sit at 201, their bottom is 229, and
            // Height becomes 231.
            int y = RTFEditor.Height;
            headerPanel.Location = new System.Drawing.Point(0, y);
            y += headerPanel.Height;

            foreach (TestSingleMeasurementUserControl measurementControl in m_measurements)
            {
                measurementControl.Location = new System.Drawing.Point(0, y);
                y += measurementControl.Height;
            }

            // The buttons are present only in Test mode, because the constructor removes them in
            // the other modes.
            if (Controls.Contains(loadButton))
            {
                loadButton.Location = new System.Drawing.Point(loadButton.Location.X, y + 2);
                addButton.Location = new System.Drawing.Point(addButton.Location.X, y + 2);
                y = loadButton.Bottom + 2;
            }

            // HeightChanged is raised on every layout, even when the height has not changed.
            // During the constructor nobody has subscribed yet.
            Height = y;
            if (HeightChanged != null)
            {
                HeightChanged(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stop the live values of a run.
                if (TestComponentManager.TestMode != TestMode.Test)
                {
                    foreach (TestSingleMeasurementUserControl measurementControl in m_measurements)
                    {
                        if (measurementControl.HasMeasurement)
                        {
                            measurementControl.EnableMeasurement(false);
                        }
                    }
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes one bold header label 16 high at y = 2 inside the 20-high header panel. The x
        /// values and widths passed in line the headers up over the row columns.
        /// </summary>
        private static System.Windows.Forms.Label createHeaderLabel(string name, int x, int width)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = new System.Drawing.Point(x, 2);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 16);
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            return label;
        }

        #endregion

        /// <summary>
        /// The positions given here are only the starting ones: updateLayout moves the header, the
        /// rows and the buttons to follow the text's height.
        /// </summary>
        private void InitializeComponent()
        {
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.rtfEditor1 = new RTFEditor();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.measurementValueLabel = createHeaderLabel("measurementValueLabel", 4, 190);
            this.unitLabel = createHeaderLabel("unitLabel", 200, 84);
            this.limitLowLabel = createHeaderLabel("limitLowLabel", 290, 78);
            this.limitHighLabel = createHeaderLabel("limitHighLabel", 372, 80);
            this.measurementLabel = createHeaderLabel("measurementLabel", 456, 96);
            this.observedLabel = createHeaderLabel("observedLabel", 560, 99);
            this.loadButton = new MetroFramework.Controls.MetroButton();
            this.addButton = new MetroFramework.Controls.MetroButton();
            this.editButton = new MetroFramework.Controls.MetroButton();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 63;
            this.optionalCheckBox.Text = "Optional";
            this.optionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // rtfEditor1
            // 
            this.rtfEditor1.BackColor = System.Drawing.SystemColors.Window;
            this.rtfEditor1.DefaultBackgroundColor = System.Drawing.Color.White;
            this.rtfEditor1.DefaultFontColor = System.Drawing.Color.Black;
            this.rtfEditor1.DefaultFontFamily = "Microsoft Sans Serif";
            this.rtfEditor1.DefaultFontSize = 11;
            this.rtfEditor1.DefaultWordWrap = false;
            this.rtfEditor1.Location = new System.Drawing.Point(0, 0);
            this.rtfEditor1.Name = "rtfEditor1";
            this.rtfEditor1.ReadOnly = false;
            this.rtfEditor1.Size = new System.Drawing.Size(700, 119);
            this.rtfEditor1.TabIndex = 0;
            this.rtfEditor1.ToolStripVisible = true;
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.measurementValueLabel);
            this.headerPanel.Controls.Add(this.unitLabel);
            this.headerPanel.Controls.Add(this.limitLowLabel);
            this.headerPanel.Controls.Add(this.limitHighLabel);
            this.headerPanel.Controls.Add(this.measurementLabel);
            this.headerPanel.Controls.Add(this.observedLabel);
            this.headerPanel.Location = new System.Drawing.Point(0, 119);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(700, 20);
            this.headerPanel.TabIndex = 1;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(4, 141);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(96, 28);
            this.loadButton.TabIndex = 2;
            this.loadButton.Text = "Load";
            this.loadButton.UseSelectable = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(110, 141);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(96, 28);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.UseSelectable = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 49);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 4;
            this.editButton.UseSelectable = true;
            // 
            // TestMeasurementObserveUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.rtfEditor1);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.editButton);
            this.Name = "TestMeasurementObserveUserControl";
            this.Size = new System.Drawing.Size(810, 171);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
