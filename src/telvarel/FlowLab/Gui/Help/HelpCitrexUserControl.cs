/*
 * Builds a help screen: a picture with white boxes on top, each showing a measurement's caption
 * and its min-to-max range in that measurement's default unit. The constructor registers the
 * control as a listener on the "DeviceSettings" settings, and Dispose removes it again. When
 * SettingChanged reports "Language_ID", UpdateStrings sets the text direction and title, then
 * fills each caption/range label pair through SetMeasValLabels. The labels are filled only on that
 * path, so until then they keep their designer text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Help
{
    public class HelpCitrexUserControl : UserControl, SettingListenerIfc
    {
        #region Constructors

        public HelpCitrexUserControl()
        {
            InitializeComponent();

            // add listener for changes in system settings
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
        }

        #endregion Constructors

        /// <summary>
        /// Called by the settings object for every change; any setting name other than
        /// "Language_ID" is ignored.
        /// </summary>
        public void SettingChanged(object sender, string setting)
        {
            switch (setting)
            {
                case "Language_ID":
                    UpdateStrings();
                    break;
            }
        }

        #region Private Methods

        /// <summary>
        /// Reads the current language resources, then rewrites the title and all seven label pairs,
        /// pairing each MeasurementValueId with its caption and range label.
        /// </summary>
        private void UpdateStrings()
        {
            var helpControlLangResource = LanguageResourceManager.GetInstance();
            RightToLeft = helpControlLangResource.RightToLeft;

            Text = helpControlLangResource.GetString("Help");

            SetMeasValLabels(MeasurementValueId.FLOW_HIGH, lblFlowHigh, lblFlowHighRange);
            SetMeasValLabels(MeasurementValueId.PRESSURE_HIGHFLOW, lblPressure, lblPressureRange);
            SetMeasValLabels(MeasurementValueId.OXYGEN, lblOxygen, lblOxygenRange);
            SetMeasValLabels(MeasurementValueId.TEMPERATURE, lblTemperature, lblTemperatureRange);
            SetMeasValLabels(MeasurementValueId.PRESSURE_AMBIENT, lblPressureAtmospheric, lblPressureAtmosphericRange);
            SetMeasValLabels(MeasurementValueId.PRESSURE_DIFF, lblPressureDifference, lblPressureDifferenceRange);
            SetMeasValLabels(MeasurementValueId.HIGHPRESSURE, lblPressureHigh, lblPressureHighRange);
        }

        /// <summary>
        /// Looks up the measurement value, converts its raw MinRange and MaxRange into the default
        /// unit, and joins them with the unit string. For example, a converted range of 0.4 to
        /// 299.6 shows as "0 ... 300" plus the unit.
        /// </summary>
        private void SetMeasValLabels(MeasurementValueId tMeasVal, Label captionLabel, Label rangeLabel)
        {
            var mvc = MeasurementValueCollection.GetInstance();
            var unitc = UnitCollection.getInstance();
            var measVal = mvc.GetMeasVal(tMeasVal);

            captionLabel.Text = measVal.Caption;
            var unit = unitc.GetDefaultUnit(tMeasVal);
            // The "0" format rounds each bound to a whole number, so fractional limits lose their
            // decimals.
            var format = "0";
            rangeLabel.Text = string.Format("{0} ... {1} {2}",
                unitc.ConvertUnit(measVal.RawUnit, unit, measVal.MinRange).ToString(format),
                unitc.ConvertUnit(measVal.RawUnit, unit, measVal.MaxRange).ToString(format),
                unitc.GetUnitString(unit));
        }

        #endregion Private Methods

        #region Event Handlers

        /// <summary>
        /// The protected dispose method.
        /// </summary>
        /// <param name="disposing">boolean to denote if we are disposing</param>
        protected override void Dispose(bool disposing)
        {
            // This mirrors the constructor's AddSettingListener, so the settings object stops
            // calling back into a disposed control.
            if (disposing)
            {
                SettingsFactory.GetNamedSettings("DeviceSettings").RemoveSettingListener(this);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Event Handlers

        /// <summary>
        /// Each small panel holds a one-column table whose two 50% rows surround the auto-sized
        /// caption and range rows, which centers the pair vertically.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlPressureHigh = new System.Windows.Forms.Panel();
            this.tlpPressureHigh = new System.Windows.Forms.TableLayoutPanel();
            this.lblPressureHighRange = new System.Windows.Forms.Label();
            this.lblPressureHigh = new System.Windows.Forms.Label();
            this.pnlPressureAtmospheric = new System.Windows.Forms.Panel();
            this.tlpPressureAtmospheric = new System.Windows.Forms.TableLayoutPanel();
            this.lblPressureAtmosphericRange = new System.Windows.Forms.Label();
            this.lblPressureAtmospheric = new System.Windows.Forms.Label();
            this.pnlFlowHigh = new System.Windows.Forms.Panel();
            this.tlpFlowHigh = new System.Windows.Forms.TableLayoutPanel();
            this.lblFlowHighRange = new System.Windows.Forms.Label();
            this.lblFlowHigh = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblPressureRange = new System.Windows.Forms.Label();
            this.lblOxygen = new System.Windows.Forms.Label();
            this.lblOxygenRange = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureRange = new System.Windows.Forms.Label();
            this.pnlPressureDifference = new System.Windows.Forms.Panel();
            this.tlppnlPressureDifference = new System.Windows.Forms.TableLayoutPanel();
            this.lblPressureDifferenceRange = new System.Windows.Forms.Label();
            this.lblPressureDifference = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPressureHigh.SuspendLayout();
            this.tlpPressureHigh.SuspendLayout();
            this.pnlPressureAtmospheric.SuspendLayout();
            this.tlpPressureAtmospheric.SuspendLayout();
            this.pnlFlowHigh.SuspendLayout();
            this.tlpFlowHigh.SuspendLayout();
            this.pnlPressureDifference.SuspendLayout();
            this.tlppnlPressureDifference.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::telvarel.FlowLab.Properties.Resources.CITREX_Help_Arrows;
            this.pictureBox1.Location = new System.Drawing.Point(179, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(662, 465);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPressureHigh
            // 
            this.pnlPressureHigh.BackColor = System.Drawing.Color.White;
            this.pnlPressureHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPressureHigh.Controls.Add(this.tlpPressureHigh);
            this.pnlPressureHigh.Location = new System.Drawing.Point(704, 431);
            this.pnlPressureHigh.Name = "pnlPressureHigh";
            this.pnlPressureHigh.Size = new System.Drawing.Size(180, 60);
            this.pnlPressureHigh.TabIndex = 26;
            // 
            // tlpPressureHigh
            // 
            this.tlpPressureHigh.ColumnCount = 1;
            this.tlpPressureHigh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPressureHigh.Controls.Add(this.lblPressureHighRange, 0, 2);
            this.tlpPressureHigh.Controls.Add(this.lblPressureHigh, 0, 1);
            this.tlpPressureHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPressureHigh.Location = new System.Drawing.Point(0, 0);
            this.tlpPressureHigh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPressureHigh.Name = "tlpPressureHigh";
            this.tlpPressureHigh.RowCount = 4;
            this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPressureHigh.Size = new System.Drawing.Size(178, 58);
            this.tlpPressureHigh.TabIndex = 5;
            // 
            // lblPressureHighRange
            // 
            this.lblPressureHighRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureHighRange.AutoSize = true;
            this.lblPressureHighRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureHighRange.Location = new System.Drawing.Point(0, 29);
            this.lblPressureHighRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureHighRange.Name = "lblPressureHighRange";
            this.lblPressureHighRange.Size = new System.Drawing.Size(178, 18);
            this.lblPressureHighRange.TabIndex = 5;
            this.lblPressureHighRange.Text = "lblPressureHighRange";
            this.lblPressureHighRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPressureHigh
            // 
            this.lblPressureHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureHigh.AutoSize = true;
            this.lblPressureHigh.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureHigh.Location = new System.Drawing.Point(0, 11);
            this.lblPressureHigh.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureHigh.Name = "lblPressureHigh";
            this.lblPressureHigh.Size = new System.Drawing.Size(178, 18);
            this.lblPressureHigh.TabIndex = 5;
            this.lblPressureHigh.Text = "lblPressureHigh";
            this.lblPressureHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPressureAtmospheric
            // 
            this.pnlPressureAtmospheric.BackColor = System.Drawing.Color.White;
            this.pnlPressureAtmospheric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPressureAtmospheric.Controls.Add(this.tlpPressureAtmospheric);
            this.pnlPressureAtmospheric.Location = new System.Drawing.Point(693, 46);
            this.pnlPressureAtmospheric.Name = "pnlPressureAtmospheric";
            this.pnlPressureAtmospheric.Size = new System.Drawing.Size(180, 60);
            this.pnlPressureAtmospheric.TabIndex = 27;
            // 
            // tlpPressureAtmospheric
            // 
            this.tlpPressureAtmospheric.ColumnCount = 1;
            this.tlpPressureAtmospheric.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPressureAtmospheric.Controls.Add(this.lblPressureAtmosphericRange, 0, 2);
            this.tlpPressureAtmospheric.Controls.Add(this.lblPressureAtmospheric, 0, 1);
            this.tlpPressureAtmospheric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPressureAtmospheric.Location = new System.Drawing.Point(0, 0);
            this.tlpPressureAtmospheric.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPressureAtmospheric.Name = "tlpPressureAtmospheric";
            this.tlpPressureAtmospheric.RowCount = 4;
            this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPressureAtmospheric.Size = new System.Drawing.Size(178, 58);
            this.tlpPressureAtmospheric.TabIndex = 5;
            // 
            // lblPressureAtmosphericRange
            // 
            this.lblPressureAtmosphericRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureAtmosphericRange.AutoSize = true;
            this.lblPressureAtmosphericRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureAtmosphericRange.Location = new System.Drawing.Point(0, 20);
            this.lblPressureAtmosphericRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureAtmosphericRange.Name = "lblPressureAtmosphericRange";
            this.lblPressureAtmosphericRange.Size = new System.Drawing.Size(178, 36);
            this.lblPressureAtmosphericRange.TabIndex = 5;
            this.lblPressureAtmosphericRange.Text = "lblPressureAtmosphericRange";
            this.lblPressureAtmosphericRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPressureAtmospheric
            // 
            this.lblPressureAtmospheric.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureAtmospheric.AutoSize = true;
            this.lblPressureAtmospheric.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureAtmospheric.Location = new System.Drawing.Point(0, 2);
            this.lblPressureAtmospheric.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureAtmospheric.Name = "lblPressureAtmospheric";
            this.lblPressureAtmospheric.Size = new System.Drawing.Size(178, 18);
            this.lblPressureAtmospheric.TabIndex = 5;
            this.lblPressureAtmospheric.Text = "lblPressureAtmospheric";
            this.lblPressureAtmospheric.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFlowHigh
            // 
            this.pnlFlowHigh.BackColor = System.Drawing.Color.White;
            this.pnlFlowHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlowHigh.Controls.Add(this.tlpFlowHigh);
            this.pnlFlowHigh.Location = new System.Drawing.Point(16, 207);
            this.pnlFlowHigh.Name = "pnlFlowHigh";
            this.pnlFlowHigh.Size = new System.Drawing.Size(180, 300);
            this.pnlFlowHigh.TabIndex = 28;
            // 
            // tlpFlowHigh
            // 
            this.tlpFlowHigh.ColumnCount = 1;
            this.tlpFlowHigh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFlowHigh.Controls.Add(this.lblFlowHighRange, 0, 2);
            this.tlpFlowHigh.Controls.Add(this.lblFlowHigh, 0, 1);
            this.tlpFlowHigh.Controls.Add(this.lblPressure, 0, 4);
            this.tlpFlowHigh.Controls.Add(this.lblPressureRange, 0, 5);
            this.tlpFlowHigh.Controls.Add(this.lblOxygen, 0, 7);
            this.tlpFlowHigh.Controls.Add(this.lblOxygenRange, 0, 8);
            this.tlpFlowHigh.Controls.Add(this.lblTemperature, 0, 10);
            this.tlpFlowHigh.Controls.Add(this.lblTemperatureRange, 0, 11);
            this.tlpFlowHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFlowHigh.Location = new System.Drawing.Point(0, 0);
            this.tlpFlowHigh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFlowHigh.Name = "tlpFlowHigh";
            this.tlpFlowHigh.RowCount = 12;
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFlowHigh.Size = new System.Drawing.Size(178, 298);
            this.tlpFlowHigh.TabIndex = 5;
            // 
            // lblFlowHighRange
            // 
            this.lblFlowHighRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFlowHighRange.AutoSize = true;
            this.lblFlowHighRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowHighRange.Location = new System.Drawing.Point(0, 56);
            this.lblFlowHighRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlowHighRange.Name = "lblFlowHighRange";
            this.lblFlowHighRange.Size = new System.Drawing.Size(178, 18);
            this.lblFlowHighRange.TabIndex = 5;
            this.lblFlowHighRange.Text = "lblFlowHighRange";
            this.lblFlowHighRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlowHigh
            // 
            this.lblFlowHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFlowHigh.AutoSize = true;
            this.lblFlowHigh.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowHigh.Location = new System.Drawing.Point(0, 38);
            this.lblFlowHigh.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlowHigh.Name = "lblFlowHigh";
            this.lblFlowHigh.Size = new System.Drawing.Size(178, 18);
            this.lblFlowHigh.TabIndex = 5;
            this.lblFlowHigh.Text = "lblFlowHigh";
            this.lblFlowHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPressure
            // 
            this.lblPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.Location = new System.Drawing.Point(0, 112);
            this.lblPressure.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(178, 18);
            this.lblPressure.TabIndex = 6;
            this.lblPressure.Text = "lblPressure";
            this.lblPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPressureRange
            // 
            this.lblPressureRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureRange.AutoSize = true;
            this.lblPressureRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureRange.Location = new System.Drawing.Point(0, 130);
            this.lblPressureRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureRange.Name = "lblPressureRange";
            this.lblPressureRange.Size = new System.Drawing.Size(178, 18);
            this.lblPressureRange.TabIndex = 5;
            this.lblPressureRange.Text = "lblPressureRange";
            this.lblPressureRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOxygen
            // 
            this.lblOxygen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOxygen.AutoSize = true;
            this.lblOxygen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOxygen.Location = new System.Drawing.Point(0, 186);
            this.lblOxygen.Margin = new System.Windows.Forms.Padding(0);
            this.lblOxygen.Name = "lblOxygen";
            this.lblOxygen.Size = new System.Drawing.Size(178, 18);
            this.lblOxygen.TabIndex = 6;
            this.lblOxygen.Text = "lblOxygen";
            this.lblOxygen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOxygenRange
            // 
            this.lblOxygenRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOxygenRange.AutoSize = true;
            this.lblOxygenRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOxygenRange.Location = new System.Drawing.Point(0, 204);
            this.lblOxygenRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblOxygenRange.Name = "lblOxygenRange";
            this.lblOxygenRange.Size = new System.Drawing.Size(178, 18);
            this.lblOxygenRange.TabIndex = 5;
            this.lblOxygenRange.Text = "lblOxygenRange";
            this.lblOxygenRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(0, 260);
            this.lblTemperature.Margin = new System.Windows.Forms.Padding(0);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(178, 18);
            this.lblTemperature.TabIndex = 6;
            this.lblTemperature.Text = "lblTemperature";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperatureRange
            // 
            this.lblTemperatureRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemperatureRange.AutoSize = true;
            this.lblTemperatureRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatureRange.Location = new System.Drawing.Point(0, 278);
            this.lblTemperatureRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblTemperatureRange.Name = "lblTemperatureRange";
            this.lblTemperatureRange.Size = new System.Drawing.Size(178, 20);
            this.lblTemperatureRange.TabIndex = 5;
            this.lblTemperatureRange.Text = "lblTemperatureRange";
            this.lblTemperatureRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPressureDifference
            // 
            this.pnlPressureDifference.BackColor = System.Drawing.Color.White;
            this.pnlPressureDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPressureDifference.Controls.Add(this.tlppnlPressureDifference);
            this.pnlPressureDifference.Location = new System.Drawing.Point(327, 43);
            this.pnlPressureDifference.Name = "pnlPressureDifference";
            this.pnlPressureDifference.Size = new System.Drawing.Size(180, 60);
            this.pnlPressureDifference.TabIndex = 29;
            // 
            // tlppnlPressureDifference
            // 
            this.tlppnlPressureDifference.ColumnCount = 1;
            this.tlppnlPressureDifference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlppnlPressureDifference.Controls.Add(this.lblPressureDifferenceRange, 0, 2);
            this.tlppnlPressureDifference.Controls.Add(this.lblPressureDifference, 0, 1);
            this.tlppnlPressureDifference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlppnlPressureDifference.Location = new System.Drawing.Point(0, 0);
            this.tlppnlPressureDifference.Margin = new System.Windows.Forms.Padding(0);
            this.tlppnlPressureDifference.Name = "tlppnlPressureDifference";
            this.tlppnlPressureDifference.RowCount = 4;
            this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlppnlPressureDifference.Size = new System.Drawing.Size(178, 58);
            this.tlppnlPressureDifference.TabIndex = 5;
            // 
            // lblPressureDifferenceRange
            // 
            this.lblPressureDifferenceRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureDifferenceRange.AutoSize = true;
            this.lblPressureDifferenceRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureDifferenceRange.Location = new System.Drawing.Point(0, 29);
            this.lblPressureDifferenceRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureDifferenceRange.Name = "lblPressureDifferenceRange";
            this.lblPressureDifferenceRange.Size = new System.Drawing.Size(178, 18);
            this.lblPressureDifferenceRange.TabIndex = 5;
            this.lblPressureDifferenceRange.Text = "lblPressureDifferenceRange";
            this.lblPressureDifferenceRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPressureDifference
            // 
            this.lblPressureDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPressureDifference.AutoSize = true;
            this.lblPressureDifference.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureDifference.Location = new System.Drawing.Point(0, 11);
            this.lblPressureDifference.Margin = new System.Windows.Forms.Padding(0);
            this.lblPressureDifference.Name = "lblPressureDifference";
            this.lblPressureDifference.Size = new System.Drawing.Size(178, 18);
            this.lblPressureDifference.TabIndex = 5;
            this.lblPressureDifference.Text = "lblPressureDifference";
            this.lblPressureDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HelpCitrexUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlPressureDifference);
            this.Controls.Add(this.pnlFlowHigh);
            this.Controls.Add(this.pnlPressureAtmospheric);
            this.Controls.Add(this.pnlPressureHigh);
            this.Controls.Add(this.pictureBox1);
            this.Name = "HelpCitrexUserControl";
            this.Size = new System.Drawing.Size(900, 559);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPressureHigh.ResumeLayout(false);
            this.tlpPressureHigh.ResumeLayout(false);
            this.tlpPressureHigh.PerformLayout();
            this.pnlPressureAtmospheric.ResumeLayout(false);
            this.tlpPressureAtmospheric.ResumeLayout(false);
            this.tlpPressureAtmospheric.PerformLayout();
            this.pnlFlowHigh.ResumeLayout(false);
            this.tlpFlowHigh.ResumeLayout(false);
            this.tlpFlowHigh.PerformLayout();
            this.pnlPressureDifference.ResumeLayout(false);
            this.tlppnlPressureDifference.ResumeLayout(false);
            this.tlppnlPressureDifference.PerformLayout();
            this.ResumeLayout(false);

		}

        #region Fields

        private IContainer components;

        /// <summary>
        /// The picture is added to Controls last, so the panels added before it are drawn above it.
        /// </summary>
        private PictureBox pictureBox1;
        private Panel pnlPressureHigh;
        private TableLayoutPanel tlpPressureHigh;
        private Label lblPressureHighRange;
        private Label lblPressureHigh;
        private Panel pnlPressureAtmospheric;
        private TableLayoutPanel tlpPressureAtmospheric;
        private Label lblPressureAtmosphericRange;
        private Label lblPressureAtmospheric;
        private Panel pnlFlowHigh;

        /// <summary>
        /// This table stacks four caption/range pairs, flow, pressure, oxygen and temperature, and
        /// puts a 25% spacer row before each pair.
        /// </summary>
        private TableLayoutPanel tlpFlowHigh;
        private Label lblFlowHighRange;
        private Label lblFlowHigh;
        private Label lblPressure;
        private Label lblPressureRange;
        private Label lblOxygen;
        private Label lblOxygenRange;
        private Label lblTemperature;
        private Label lblTemperatureRange;
        private Panel pnlPressureDifference;
        private TableLayoutPanel tlppnlPressureDifference;
        private Label lblPressureDifferenceRange;
        private Label lblPressureDifference;

        #endregion Fields
    }
}
