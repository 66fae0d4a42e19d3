/*
 * Shows a rich text above a single measurement row that carries a measured value only.
 * UpdateMeasurement sets what the row measures, and m_measuring records whether live values are
 * currently switched on, so that each switch-on is matched by exactly one switch-off. Clone copies
 * the text, the measurement and its limits into a control in Test mode. The getters pass the row's
 * values and result through to the caller.
 */
using System;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// A text and one measured value with its limits. While a test runs the value comes live from
    /// the device and is checked against the limits.
    /// </summary>
    public class TestMeasurementValueUserControl : TestComponentUserControl, TestRTFEditorIfc
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton editButton;
        private RTFEditor rtfEditor1;
        private TestSingleMeasurementUserControl measurementControl;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        /// <summary>
        /// True while the measurement receives values from the device.
        /// </summary>
        private bool m_measuring;

        public TestMeasurementValueUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because measurementControl and editButton are
            // used right after it.
            TestComponentManager = new TestComponentManager(testMode, this);

            // Only the measured value, nothing observed by the tester.
            measurementControl.HasObserved = false;

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                measurementControl.UpdateTestMode(testMode);
                // The handler is passed only in the modes other than Test, so the row follows the
                // text's height only then.
                RTFEditor.ShowDisplayMode(RTFEditor_HeightChanged);
            }
        }

        private void RTFEditor_HeightChanged(object sender, EventArgs e)
        {
            // Puts the row directly under the text, and the control ends at the row's bottom.
            measurementControl.Location = new System.Drawing.Point(0, RTFEditor.Height);
            Height = measurementControl.Bottom;
        }

        /// <summary>
        /// Sets what is measured. While a test runs the value is then received from the device.
        /// </summary>
        public void UpdateMeasurement(MeasurementValueId valueId, Unit unit, string limitLow, string limitHigh)
        {
            // The listener is bound to the measurement, so it is moved along with it.
            if (m_measuring)
            {
                measurementControl.EnableMeasurement(false);
            }
            measurementControl.UpdateMeasurements(valueId, unit, limitLow, limitHigh);
            // This is always false in Test mode, so the editor never starts live values. In other
            // modes the row is switched on again with its new settings.
            m_measuring = TestComponentManager.TestMode != TestMode.Test;
            if (m_measuring)
            {
                measurementControl.EnableMeasurement(true);
            }
        }

        public override object Clone()
        {
            // The copy is made in Test mode, so its UpdateMeasurement leaves live values off, and
            // the measured value itself is not carried over.
            TestMeasurementValueUserControl ctrl = new TestMeasurementValueUserControl(TestMode.Test);
            ctrl.RTFEditor.RichTextBox.Rtf = RTFEditor.RichTextBox.Rtf;
            ctrl.UpdateMeasurement(measurementControl.MeasurementValueId, measurementControl.Unit, GetLimitLow(), GetLimitHigh());
            return ctrl;
        }

        public RTFEditor RTFEditor
        {
            get { return rtfEditor1; }
        }

        public TestSingleMeasurementUserControl MeasurementControl
        {
            get { return measurementControl; }
        }

        public bool ResultPass
        {
            get { return measurementControl.ResultPass; }
        }

        public string GetMeasurementValueId()
        {
            return measurementControl.GetMeasurementValueId();
        }

        public string GetUnitId()
        {
            return measurementControl.GetUnitId();
        }

        public string GetLimitLow()
        {
            return measurementControl.GetLimitLow();
        }

        public string GetLimitHigh()
        {
            return measurementControl.GetLimitHigh();
        }

        public string GetMeasurementValue()
        {
            return measurementControl.GetMesaurementValue();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Switches off only what UpdateMeasurement switched on. Resetting the flag keeps a
                // second Dispose call from switching off twice.
                if (m_measuring)
                {
                    measurementControl.EnableMeasurement(false);
                    m_measuring = false;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.rtfEditor1 = new RTFEditor();
            this.measurementControl = new TestSingleMeasurementUserControl();
            this.editButton = new MetroFramework.Controls.MetroButton();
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
            // measurementControl
            // 
            this.measurementControl.Location = new System.Drawing.Point(0, 119);
            this.measurementControl.Name = "measurementControl";
            this.measurementControl.TabIndex = 1;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = telvarel.FlowLab.Properties.Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 49);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 2;
            this.editButton.UseSelectable = true;
            // 
            // TestMeasurementValueUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.rtfEditor1);
            this.Controls.Add(this.measurementControl);
            this.Controls.Add(this.editButton);
            this.Name = "TestMeasurementValueUserControl";
            this.Size = new System.Drawing.Size(810, 184);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
