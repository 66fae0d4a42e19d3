/*
 * Builds one electrical safety test step. It shows a rich text description, a measurement type, a
 * unit, low and high limits, an observed value and a pass/fail image. The constructor creates the
 * `TestComponentManager`, fills the measurement list with translated enum descriptions and the
 * unit list with resistance units. It then ties measurement changes to swapping the unit list
 * between resistance units and current units. Outside Test mode the edit button is removed, the
 * limits and combos are locked, and each edit of the observed value re-checks it against the
 * limits to set `ResultPass`, which swaps the check/cross image. `Clone` copies the field contents
 * into a new Test-mode control.
 */
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public class TestElectricalSafetyUserControl : TestComponentUserControl, TestRTFEditorIfc
    {
        /// <summary>
        /// Backs `ResultPass`; it starts false, which matches the cross image set in the designer
        /// layout.
        /// </summary>
        private bool m_resultPass;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox resultPicBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label limitHighLabel;
        private System.Windows.Forms.Label limitLowLabel;
        private CustomComboBox unitComboBox;
        private CustomComboBox measurementComboBox;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label measurementValueLabel;
        private System.Windows.Forms.TextBox limitLowTextBox;
        private System.Windows.Forms.TextBox limitHighTextBox;
        private MetroFramework.Controls.MetroButton editButton;
        private System.Windows.Forms.Label observedLabel;
        private System.Windows.Forms.TextBox observedValueTextBox;
        private RTFEditor rtfEditor1;
        private System.Windows.Forms.CheckBox optionalCheckBox;

        public TestElectricalSafetyUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Must be assigned before `DisableBasedOnTestMode` runs, because the override reads
            // `TestComponentManager.TestMode`.
            TestComponentManager = new TestComponentManager(testMode, this);
            m_resultPass = false;

            PopulateComboBoxWithLanguages(Measurement, typeof(ElectricalSafetyMeasurement));
            PopulateComboBox(Unit, typeof(ElectricResistanceUnit));
            // Subscribed only after the measurement list is filled, so the initial fill never runs
            // the handler; the unit list gets its resistance units explicitly on the line above.
            Measurement.SelectedValueChanged += Measurement_SelectedValueChanged;

            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
                limitLowTextBox.ReadOnly = true;
                limitLowTextBox.BackColor = System.Drawing.SystemColors.Control;
                limitHighTextBox.ReadOnly = true;
                limitHighTextBox.BackColor = System.Drawing.SystemColors.Control;
                observedValueTextBox.ReadOnly = false;
                observedValueTextBox.BackColor = System.Drawing.SystemColors.Window;
                // This is the only place the handler is attached, so pass/fail is recalculated
                // only outside Test mode.
                observedValueTextBox.TextChanged += ObservedValueTextBox_TextChanged;
                // Hands over the relayout callback so the fields and result image follow the
                // editor's height in display mode.
                RTFEditor.ShowDisplayMode(RTFEditor_HeightChanged);
            }

            DisableBasedOnTestMode();

            updateLanguageStrings();
        }

        private void updateLanguageStrings()
        {
            LanguageResourceManager languageManager = LanguageResourceManager.GetInstance();

            measurementValueLabel.Text = languageManager.GetString("Measurement Value");
            unitLabel.Text = languageManager.GetString("Unit");
            limitLowLabel.Text = languageManager.GetString("Limit Low");
            limitHighLabel.Text = languageManager.GetString("Limit High");
            observedLabel.Text = languageManager.GetString("Observed");
        }

        private void Measurement_SelectedValueChanged(object sender, EventArgs e)
        {
            // Measurement enum values below 100 take resistance units and all others take current
            // units; for example, a value of 150 loads `ElectricalCurrentUnit`.
            if ((int)Measurement.SelectedValue < 100)
            {
                PopulateComboBox(Unit, typeof(ElectricResistanceUnit));
            }
            else
            {
                PopulateComboBox(Unit, typeof(ElectricalCurrentUnit));
            }
        }

        /// <summary>
        /// `Measurement` is copied before `Unit` because setting it raises `SelectedValueChanged`,
        /// which refills the unit list; the unit is then picked from the list matching the
        /// measurement.
        /// </summary>
        public override object Clone()
        {
            TestElectricalSafetyUserControl tcp = new TestElectricalSafetyUserControl(TestMode.Test);
            tcp.Measurement.SelectedValue = Measurement.SelectedValue;
            tcp.Unit.SelectedValue = Unit.SelectedValue;
            tcp.RTFEditor.RichTextBox.Rtf = RTFEditor.RichTextBox.Rtf;
            tcp.LimitHigh.Text = LimitHigh.Text;
            tcp.LimitLow.Text = LimitLow.Text;
            tcp.Observed.Text = Observed.Text;
            return tcp;
        }

        public MetroFramework.Controls.MetroButton RemoveButton
        {
            get
            {
                return editButton;
            }
        }

        public bool ResultPass
        {
            get
            {
                return m_resultPass;
            }

            // Setting the value also swaps the result image between check and cross.
            set
            {
                m_resultPass = value;
                resultPicBox.Image = m_resultPass ? Resources.check : Resources.cross;
            }
        }

        public System.Windows.Forms.PictureBox ResultImage
        {
            get
            {
                return resultPicBox;
            }
        }

        public System.Windows.Forms.TextBox LimitLow
        {
            get
            {
                return limitLowTextBox;
            }
        }

        public System.Windows.Forms.TextBox LimitHigh
        {
            get
            {
                return limitHighTextBox;
            }
        }

        public System.Windows.Forms.ComboBox Measurement
        {
            get
            {
                return measurementComboBox;
            }
        }

        public System.Windows.Forms.ComboBox Unit
        {
            get
            {
                return unitComboBox;
            }
        }

        public System.Windows.Forms.TextBox Observed
        {
            get
            {
                return observedValueTextBox;
            }
        }

        public RTFEditor RTFEditor
        {
            get
            {
                return rtfEditor1;
            }
        }

        /// <summary>
        /// Casts the stored number to whichever unit enum matches the current measurement, so
        /// `SelectedValue` has the same type as the items in the unit list; set `Measurement`
        /// before calling this.
        /// </summary>
        public void UpdateUnit(int unit)
        {
            if ((int)Measurement.SelectedValue < 100)
            {
                Unit.SelectedValue = (ElectricResistanceUnit)unit;
            }
            else
            {
                Unit.SelectedValue = (ElectricalCurrentUnit)unit;
            }            
        }

        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            // Outside Test mode the measurement type and unit become fixed, alongside the
            // read-only limits set in the constructor.
            if (TestComponentManager.TestMode != TestMode.Test)
            {
                measurementComboBox.Enabled = false;
                unitComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Places the field group directly under the editor and vertically centres the result image
        /// on the observed box. For example, an editor height of 119 gives a group Y of 119 and an
        /// image Y of 119 + 58 + (24 - 23) / 2 = 177 with integer division; the control height
        /// becomes 119 + 97 = 216.
        /// </summary>
        void RTFEditor_HeightChanged(object sender, EventArgs e)
        {            
            groupBox1.Location = new System.Drawing.Point(0, RTFEditor.Height);
            resultPicBox.Location = new System.Drawing.Point(resultPicBox.Location.X, groupBox1.Location.Y + observedValueTextBox.Location.Y + (observedValueTextBox.Height - resultPicBox.Height) / 2);
            Height = groupBox1.Location.Y + groupBox1.Height;
        }

        /// <summary>
        /// Builds a Description/value pair for each enum member from its `DescriptionAttribute`,
        /// sorted by enum value. A member without that attribute makes the `as` cast yield null, so
        /// reading `.Description` throws.
        /// </summary>
        private void PopulateComboBox(System.Windows.Forms.ComboBox comboBox, Type enumType)
        {
            comboBox.DisplayMember = "Description";
            comboBox.ValueMember = "Value";

            comboBox.DataSource = Enum.GetValues(enumType).Cast<Enum>().Select(value => new
            {
                (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description,
                value
            }).OrderBy(item => item.value).ToList();
        }

        /// <summary>
        /// Same as `PopulateComboBox`, except each description is used as a key into the language
        /// manager and the translated text is shown.
        /// </summary>
        private void PopulateComboBoxWithLanguages(System.Windows.Forms.ComboBox comboBox, Type enumType)
        {
            comboBox.DisplayMember = "Description";
            comboBox.ValueMember = "Value";

            LanguageResourceManager languageManager = LanguageResourceManager.GetInstance();
            comboBox.DataSource = Enum.GetValues(enumType).Cast<Enum>().Select(value => new
            {
                Description = languageManager.GetString((Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description),
                Value = value
            }).OrderBy(item => item.Value).ToList();
        }

        private void ObservedValueTextBox_TextChanged(object sender, EventArgs e)
        {
            // A NaN from the helper is treated as an absent value in the checks below.
            double limitLow = MeasurementHelper.ConvertStringToDouble(limitLowTextBox.Text);
            double limitHigh = MeasurementHelper.ConvertStringToDouble(limitHighTextBox.Text);
            double observed = MeasurementHelper.ConvertStringToDouble(observedValueTextBox.Text);

            // With neither limit set, the method returns and `ResultPass` keeps its previous value
            // and image.
            if (double.IsNaN(limitLow) && double.IsNaN(limitHigh))
            {
                return;
            }

            bool result = false;
            // An observed value that is NaN leaves the result false. With only one limit set, only
            // that bound is checked. Both bounds are inclusive: with low 0.1 and high 2, an
            // observed 2 passes and 2.5 fails.
            if (!double.IsNaN(observed))
            {
                if (double.IsNaN(limitLow))
                {
                    result = observed <= limitHigh;
                }
                else if (double.IsNaN(limitHigh))
                {
                    result = observed >= limitLow;
                }
                else
                {
                    result = (observed >= limitLow && observed <= limitHigh);
                }
            }
            
            ResultPass = result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the default Test-mode appearance; the constructor and `RTFEditor_HeightChanged`
        /// adjust it afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.optionalCheckBox = new System.Windows.Forms.CheckBox();
            this.rtfEditor1 = new RTFEditor();
            this.resultPicBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.observedLabel = new System.Windows.Forms.Label();
            this.observedValueTextBox = new System.Windows.Forms.TextBox();
            this.limitHighLabel = new System.Windows.Forms.Label();
            this.limitLowLabel = new System.Windows.Forms.Label();
            this.unitComboBox = new CustomComboBox();
            this.measurementComboBox = new CustomComboBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.measurementValueLabel = new System.Windows.Forms.Label();
            this.limitLowTextBox = new System.Windows.Forms.TextBox();
            this.limitHighTextBox = new System.Windows.Forms.TextBox();
            this.editButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.resultPicBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionalCheckBox
            // 
            this.optionalCheckBox.AutoSize = true;
            this.optionalCheckBox.Location = new System.Drawing.Point(705, 0);
            this.optionalCheckBox.Name = "optionalCheckBox";
            this.optionalCheckBox.Size = new System.Drawing.Size(65, 17);
            this.optionalCheckBox.TabIndex = 64;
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
            this.rtfEditor1.DocumentRtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs23\\par\r\n}\r\n";
            this.rtfEditor1.DocumentText = "";
            this.rtfEditor1.Location = new System.Drawing.Point(0, 0);
            this.rtfEditor1.Name = "rtfEditor1";
            this.rtfEditor1.ReadOnly = false;
            this.rtfEditor1.Size = new System.Drawing.Size(659, 119);
            this.rtfEditor1.TabIndex = 60;
            this.rtfEditor1.ToolStripVisible = true;
            // 
            // resultPicBox
            // 
            this.resultPicBox.BackColor = System.Drawing.SystemColors.Window;
            this.resultPicBox.Image = Resources.cross;
            this.resultPicBox.Location = new System.Drawing.Point(674, 176);
            this.resultPicBox.Name = "resultPicBox";
            this.resultPicBox.Size = new System.Drawing.Size(23, 23);
            this.resultPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.resultPicBox.TabIndex = 59;
            this.resultPicBox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.observedLabel);
            this.groupBox1.Controls.Add(this.observedValueTextBox);
            this.groupBox1.Controls.Add(this.limitHighLabel);
            this.groupBox1.Controls.Add(this.limitLowLabel);
            this.groupBox1.Controls.Add(this.unitComboBox);
            this.groupBox1.Controls.Add(this.measurementComboBox);
            this.groupBox1.Controls.Add(this.unitLabel);
            this.groupBox1.Controls.Add(this.measurementValueLabel);
            this.groupBox1.Controls.Add(this.limitLowTextBox);
            this.groupBox1.Controls.Add(this.limitHighTextBox);
            this.groupBox1.Location = new System.Drawing.Point(0, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(659, 97);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            // 
            // observedLabel
            // 
            this.observedLabel.BackColor = System.Drawing.SystemColors.Window;
            this.observedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.observedLabel.Location = new System.Drawing.Point(561, 16);
            this.observedLabel.Name = "observedLabel";
            this.observedLabel.Size = new System.Drawing.Size(94, 40);
            this.observedLabel.TabIndex = 62;
            this.observedLabel.Text = "Observed";
            this.observedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // observedValueTextBox
            // 
            this.observedValueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.observedValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.observedValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.observedValueTextBox.Location = new System.Drawing.Point(572, 58);
            this.observedValueTextBox.Name = "observedValueTextBox";
            this.observedValueTextBox.Size = new System.Drawing.Size(69, 24);
            this.observedValueTextBox.TabIndex = 61;
            this.observedValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // limitHighLabel
            // 
            this.limitHighLabel.BackColor = System.Drawing.SystemColors.Window;
            this.limitHighLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitHighLabel.Location = new System.Drawing.Point(478, 16);
            this.limitHighLabel.Name = "limitHighLabel";
            this.limitHighLabel.Size = new System.Drawing.Size(70, 40);
            this.limitHighLabel.TabIndex = 52;
            this.limitHighLabel.Text = "Limit High";
            this.limitHighLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // limitLowLabel
            // 
            this.limitLowLabel.BackColor = System.Drawing.SystemColors.Window;
            this.limitLowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitLowLabel.Location = new System.Drawing.Point(385, 16);
            this.limitLowLabel.Name = "limitLowLabel";
            this.limitLowLabel.Size = new System.Drawing.Size(68, 40);
            this.limitLowLabel.TabIndex = 59;
            this.limitLowLabel.Text = "Limit Low";
            this.limitLowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // unitComboBox
            // 
            this.unitComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitComboBox.FormattingEnabled = true;
            this.unitComboBox.Location = new System.Drawing.Point(293, 57);
            this.unitComboBox.Name = "unitComboBox";
            this.unitComboBox.Size = new System.Drawing.Size(69, 26);
            this.unitComboBox.TabIndex = 58;
            // 
            // measurementComboBox
            // 
            this.measurementComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measurementComboBox.FormattingEnabled = true;
            this.measurementComboBox.Location = new System.Drawing.Point(6, 57);
            this.measurementComboBox.Name = "measurementComboBox";
            this.measurementComboBox.Size = new System.Drawing.Size(271, 26);
            this.measurementComboBox.TabIndex = 57;
            // 
            // unitLabel
            // 
            this.unitLabel.BackColor = System.Drawing.SystemColors.Window;
            this.unitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitLabel.Location = new System.Drawing.Point(293, 16);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(69, 40);
            this.unitLabel.TabIndex = 54;
            this.unitLabel.Text = "Unit";
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // measurementValueLabel
            // 
            this.measurementValueLabel.BackColor = System.Drawing.SystemColors.Window;
            this.measurementValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measurementValueLabel.Location = new System.Drawing.Point(6, 16);
            this.measurementValueLabel.Name = "measurementValueLabel";
            this.measurementValueLabel.Size = new System.Drawing.Size(271, 40);
            this.measurementValueLabel.TabIndex = 53;
            this.measurementValueLabel.Text = "Measurement Value";
            this.measurementValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // limitLowTextBox
            // 
            this.limitLowTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.limitLowTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitLowTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitLowTextBox.Location = new System.Drawing.Point(385, 58);
            this.limitLowTextBox.Name = "limitLowTextBox";
            this.limitLowTextBox.Size = new System.Drawing.Size(68, 24);
            this.limitLowTextBox.TabIndex = 29;
            this.limitLowTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // limitHighTextBox
            // 
            this.limitHighTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.limitHighTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitHighTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitHighTextBox.Location = new System.Drawing.Point(478, 58);
            this.limitHighTextBox.Name = "limitHighTextBox";
            this.limitHighTextBox.Size = new System.Drawing.Size(70, 24);
            this.limitHighTextBox.TabIndex = 34;
            this.limitHighTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.BackgroundImage = Resources.bullist;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.editButton.Location = new System.Drawing.Point(790, 97);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(20, 20);
            this.editButton.TabIndex = 53;
            this.editButton.UseSelectable = true;
            // 
            // TestElectricalSafetyUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.optionalCheckBox);
            this.Controls.Add(this.rtfEditor1);
            this.Controls.Add(this.resultPicBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.editButton);
            this.Name = "TestElectricalSafetyUserControl";
            this.Size = new System.Drawing.Size(810, 218);
            ((System.ComponentModel.ISupportInitialize)(this.resultPicBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
