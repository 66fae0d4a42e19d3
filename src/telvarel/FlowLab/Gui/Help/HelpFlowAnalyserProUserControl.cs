/*
 * Builds the PF300Pro help page: a device picture plus one bordered box per measurement value,
 * each at the matching entry of the location table. InitializeComponent creates the boxes with
 * their caption and range labels. UpdateStrings runs on each Language_ID change that
 * DeviceSettings reports and fills those labels through SetMeasValLabels. The constructor does not
 * fill them, so they stay empty until the first such change. The listener added in the constructor
 * is removed again in Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Help
{
    /// <summary>
    /// Help page of the PF300Pro: the device picture with a box per connector giving the name
    /// and measuring range of the values measured there, as on the Citrex page.
    /// </summary>
    public class HelpFlowAnalyserProUserControl : UserControl, SettingListenerIfc
    {
        /// <summary>
        /// The measurement values shown, each in its own box at the given place: the ultra low
        /// flow, flow and high pressure connectors, the two differential pressure connectors,
        /// and the values measured in the flow channel or inside the device.
        /// </summary>
        private static readonly MeasurementValueId[] s_measurementValues =
        {
            MeasurementValueId.FLOW_LOW, MeasurementValueId.PRESSURE_DIFF_LOW, MeasurementValueId.PRESSURE_DIFF_HIGH,
            MeasurementValueId.PRESSURE_AMBIENT, MeasurementValueId.FLOW_HIGH, MeasurementValueId.PRESSURE_HIGHFLOW,
            MeasurementValueId.OXYGEN, MeasurementValueId.TEMPERATURE, MeasurementValueId.HUMIDITY,
            MeasurementValueId.HIGHPRESSURE
        };

        /// <summary>
        /// Pairs by index with s_measurementValues, so it needs an entry for each value: the first
        /// four boxes form the left column at x 12, the other six the right column at x 693, their
        /// tops 85 pixels apart (46, 131, 216, ...).
        /// </summary>
        private static readonly Point[] s_boxLocations =
        {
            new Point(12, 46), new Point(12, 131), new Point(12, 216),
            new Point(12, 301), new Point(693, 46), new Point(693, 131),
            new Point(693, 216), new Point(693, 301), new Point(693, 386),
            new Point(693, 471)
        };

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        /// <summary>
        /// Created by InitializeComponent, one label per measurement value at the same index, and
        /// written only by UpdateStrings.
        /// </summary>
        private readonly Label[] m_captionLabels = new Label[s_measurementValues.Length];
        private readonly Label[] m_rangeLabels = new Label[s_measurementValues.Length];

        #region Constructors

        public HelpFlowAnalyserProUserControl()
        {
            InitializeComponent();

            // add listener for changes in system settings
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
        }

        #endregion Constructors

        /// <summary>
        /// The labels are filled on the first Language_ID change, which the main window reports
        /// once it has loaded.
        /// </summary>
        public void SettingChanged(object sender, string setting)
        {
            if (setting == "Language_ID")
            {
                UpdateStrings();
            }
        }

        #region Private Methods

        private void UpdateStrings()
        {
            var helpControlLangResource = LanguageResourceManager.GetInstance();
            RightToLeft = helpControlLangResource.RightToLeft;
            Text = helpControlLangResource.GetString("Help");

            for (int i = 0; i < s_measurementValues.Length; i++)
            {
                SetMeasValLabels(s_measurementValues[i], m_captionLabels[i], m_rangeLabels[i]);
            }
        }

        /// <summary>
        /// Caption of the measurement value and its range in the default unit, rounded to whole
        /// numbers, as on the other help pages.
        /// </summary>
        private void SetMeasValLabels(MeasurementValueId tMeasVal, Label captionLabel, Label rangeLabel)
        {
            var mvc = MeasurementValueCollection.GetInstance();
            var unitc = UnitCollection.getInstance();
            var measVal = mvc.GetMeasVal(tMeasVal);

            captionLabel.Text = measVal.Caption;
            var unit = unitc.GetDefaultUnit(tMeasVal);
            // Both range ends are converted from the raw unit to the default unit and rounded to
            // whole numbers, so converted ends of 0.4 and 149.6 read "0 ... 150" followed by the
            // unit text.
            var format = "0";
            rangeLabel.Text = string.Format("{0} ... {1} {2}",
                unitc.ConvertUnit(measVal.RawUnit, unit, measVal.MinRange).ToString(format),
                unitc.ConvertUnit(measVal.RawUnit, unit, measVal.MaxRange).ToString(format),
                unitc.GetUnitString(unit));
        }

        #endregion Private Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unregisters so the settings no longer call UpdateStrings on a disposed control.
                SettingsFactory.GetNamedSettings("DeviceSettings").RemoveSettingListener(this);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each box is a bordered panel whose table centres the caption and the range between
        /// two rows that take the spare height.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::telvarel.FlowLab.Properties.Resources.FlowAnalyserPro_Help;
            this.pictureBox1.Location = new System.Drawing.Point(200, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(480, 465);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.Controls.Add(this.pictureBox1);

            for (int i = 0; i < s_measurementValues.Length; i++)
            {
                var panel = new System.Windows.Forms.Panel();
                var table = new System.Windows.Forms.TableLayoutPanel();
                m_captionLabels[i] = new System.Windows.Forms.Label();
                m_rangeLabels[i] = new System.Windows.Forms.Label();

                m_captionLabels[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                m_captionLabels[i].AutoSize = true;
                m_captionLabels[i].Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                m_captionLabels[i].Margin = new System.Windows.Forms.Padding(0);
                m_captionLabels[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                m_rangeLabels[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                m_rangeLabels[i].AutoSize = true;
                m_rangeLabels[i].Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                m_rangeLabels[i].Margin = new System.Windows.Forms.Padding(0);
                m_rangeLabels[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                table.ColumnCount = 1;
                table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                table.Controls.Add(m_captionLabels[i], 0, 1);
                table.Controls.Add(m_rangeLabels[i], 0, 2);
                table.Dock = System.Windows.Forms.DockStyle.Fill;
                table.Margin = new System.Windows.Forms.Padding(0);
                table.RowCount = 4;
                table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                table.RowStyles.Add(new System.Windows.Forms.RowStyle());
                table.RowStyles.Add(new System.Windows.Forms.RowStyle());
                table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));

                panel.BackColor = System.Drawing.Color.White;
                panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel.Controls.Add(table);
                panel.Location = s_boxLocations[i];
                panel.Size = new System.Drawing.Size(180, 60);
                this.Controls.Add(panel);
            }
            // 
            // HelpFlowAnalyserProUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "HelpFlowAnalyserProUserControl";
            this.Size = new System.Drawing.Size(885, 540);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
