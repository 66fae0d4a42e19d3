/*
 * Keeps the trigger page and the stored trigger settings in step in both directions. Changes in
 * the trigger settings, in any panel's curve settings or in the device language reach
 * SettingChanged, which refills every control through updateControls while m_updating is set. User
 * edits then pass through the change handlers, which write single values back or run a trigger
 * command. The combo index, the stored source code and the panel settings index are all derived
 * from one another through CURVES_PER_PANEL and the factor 10.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Curves
{
    /// <summary>
    /// The "Curve trigger" page: edits the trigger settings ("TriggerSetting") and shows the
    /// active trigger mode. "Source_Panel/Curve" holds panel id * 10 + curve number, so 11 is
    /// the first curve of panel 1 and 22 the second curve of panel 2. The trigger level is kept
    /// in the default unit of the source's measurement value, the unit the real-time values
    /// arrive in, and is shown here in the unit the source curve is drawn in.
    /// </summary>
    public class CurveTriggerConfigUserControl : UserControl, SettingListenerIfc
    {
        #region constants

        /// <summary>
        /// Matches the two curve keys "Curve1_*" and "Curve2_*" that each panel has. A combo index
        /// splits into panel = index / 2 and curve = index % 2 + 1, so index 3 is panel 1, curve 2,
        /// which is stored as 12.
        /// </summary>
        private const int CURVES_PER_PANEL = 2;
        /// <summary>
        /// This is NUD_Level's Maximum and the negation of it is its Minimum. NumericUpDown.Value
        /// throws outside that range, so updateControls clamps the converted level first. A level
        /// of 250000 is shown as 100000.
        /// </summary>
        private const int LEVEL_LIMIT = 100000;
        /// <summary>
        /// Pretrigger upper bound in seconds. NUD_Pretrigger keeps the default Minimum of 0, so
        /// stored values are clamped to 0..10 before they are shown.
        /// </summary>
        private const int PRETRIGGER_LIMIT = 10;

        #endregion

        #region members

        private static CurveTriggerConfigUserControl s_instance;

        private readonly LanguageResourceManager m_ResourceManager;
        private readonly SettingsIfc m_TriggerSettings;
        /// <summary>
        /// Indexed by the panel part of the source code (source / 10), so a code's panel digit must
        /// be below PANEL_COUNTER.
        /// </summary>
        private readonly SettingsIfc[] m_PanelSettings = new SettingsIfc[CurvesContainerPanel.PANEL_COUNTER];

        /// <summary>
        /// Set only by updateControls. NUD_Level_ValueChanged relies on it still matching the
        /// stored source when it picks the default unit.
        /// </summary>
        private MeasurementValueId m_CurrentTriggerMeasureValue;

        /// <summary>
        /// Set while the controls are filled from the settings, so their change handlers write
        /// nothing back and execute no command.
        /// </summary>
        private bool m_updating;

        #endregion

        #region controls

        private GroupBox GB_CurveTrigger;
        private Label LB_Source;
        private ComboBox CB_Source;
        private Label LB_Level;
        private NumericUpDown NUD_Level;
        private Label LB_Level_Unit;
        private Label LB_Pretrigger;
        private NumericUpDown NUD_Pretrigger;
        private Label LB_Pretrigger_Unit;
        private Panel PAN_Slope;
        private RadioButton RB_PosSlope;
        private RadioButton RB_NegSlope;
        private GroupBox GB_Mode;
        private RadioButton RB_Auto;
        private RadioButton RB_Norm;
        private RadioButton RB_Single;

        #endregion

        #region construction

        public static CurveTriggerConfigUserControl getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new CurveTriggerConfigUserControl();
            }
            return s_instance;
        }

        private CurveTriggerConfigUserControl()
        {
            // This must run before loadStrings, which writes texts into the controls and then
            // fills them from the settings.
            InitializeComponent();

            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_TriggerSettings = SettingsFactory.GetNamedSettings(TriggerSettings.SETTING_NAME);
            m_TriggerSettings.AddSettingListener(this);
            for (int panel = 0; panel < m_PanelSettings.Length; panel++)
            {
                m_PanelSettings[panel] = SettingsFactory.GetNamedSettings("PanelSetting", panel);
                m_PanelSettings[panel].AddSettingListener(this);
            }
            // Language_ID changes arrive through the device settings, not through the trigger or
            // panel settings.
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);

            loadStrings();
        }

        #endregion

        #region properties

        /// <summary>
        /// The measurement value of the source curve; the real-time producer tests only this
        /// value's samples against the trigger level.
        /// </summary>
        public MeasurementValueId CurrentTriggerMeasureValue
        {
            get { return m_CurrentTriggerMeasureValue; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Shows the trigger mode chosen by the Auto, Norm or Single command.
        /// </summary>
        public void SelectedTrigger(CurveTriggerType lTriggerType)
        {
            // A trigger command reports its mode here. Without the flag, the CheckedChanged
            // handlers would execute a command again while only the display is being updated.
            m_updating = true;
            RB_Auto.Checked = lTriggerType == CurveTriggerType.Auto;
            RB_Norm.Checked = lTriggerType == CurveTriggerType.Norm;
            RB_Single.Checked = lTriggerType == CurveTriggerType.SingleShot;
            m_updating = false;
        }

        public void SettingChanged(object sender, string setting)
        {
            switch (setting)
            {
                case "Language_ID":
                    loadStrings();
                    break;
                case TriggerSettings.KEY_SOURCE_PANELCURVE:
                case TriggerSettings.KEY_TRIGGERLEVEL:
                case TriggerSettings.KEY_PRETRIGGER:
                case TriggerSettings.KEY_POSSLOPE:
                // The panel curve keys also matter because they set the source list captions, the
                // source's measurement value and the unit of the level.
                case PanelSettings.KEY_CURVE1_ID:
                case PanelSettings.KEY_CURVE2_ID:
                case PanelSettings.KEY_CURVE1_UNIT_ID:
                case PanelSettings.KEY_CURVE2_UNIT_ID:
                    updateControls();
                    break;
            }
        }

        private void loadStrings()
        {
            RightToLeft = m_ResourceManager.RightToLeft;
            GB_CurveTrigger.Text = m_ResourceManager.GetString("CurveTrigger");
            LB_Source.Text = m_ResourceManager.GetString("Triggersource");
            LB_Level.Text = m_ResourceManager.GetString("Triggerlevel");
            LB_Pretrigger.Text = m_ResourceManager.GetString("Pretrigger");
            LB_Pretrigger_Unit.Text = m_ResourceManager.GetString("Seconds");
            RB_PosSlope.Text = m_ResourceManager.GetString("Positive slope");
            RB_NegSlope.Text = m_ResourceManager.GetString("Negative slope");
            GB_Mode.Text = m_ResourceManager.GetString("Trigger");
            RB_Auto.Text = m_ResourceManager.GetString("Auto");
            RB_Norm.Text = m_ResourceManager.GetString("Norm");
            RB_Single.Text = m_ResourceManager.GetString("Single");

            // The source captions contain the translated "Chart" and "Curve", so the list is
            // rebuilt after each language change.
            updateControls();
        }

        /// <summary>
        /// Refills the source list (chart, curve and its measurement value) and shows the stored
        /// trigger settings.
        /// </summary>
        private void updateControls()
        {
            // Clearing the items and setting SelectedIndex and the Value properties raise the
            // change handlers. The flag stops them from storing the values being shown.
            m_updating = true;

            CB_Source.Items.Clear();
            for (int index = 0; index < m_PanelSettings.Length * CURVES_PER_PANEL; index++)
            {
                int panel = index / CURVES_PER_PANEL;
                int curve = index % CURVES_PER_PANEL + 1;
                MeasurementValueId measureValue = (MeasurementValueId)m_PanelSettings[panel].GetIntValue("Curve" + curve + "_ID");
                CB_Source.Items.Add(m_ResourceManager.GetString("Chart") + " " + (panel + 1) + " / " +
                                    m_ResourceManager.GetString("Curve") + " " + curve + ": " +
                                    MeasurementValueCollection.GetInstance().GetMeasVal(measureValue).Caption);
            }

            int source = m_TriggerSettings.GetIntValue(TriggerSettings.KEY_SOURCE_PANELCURVE);
            int sourcePanel = source / 10;
            int sourceCurve = source % 10;
            // Inverse of the mapping in CB_Source_SelectedIndexChanged: 12 gives panel 1, curve 2
            // and index 1 * 2 + 2 - 1 = 3. The stored code must map to an index inside the list.
            CB_Source.SelectedIndex = sourcePanel * CURVES_PER_PANEL + sourceCurve - 1;

            m_CurrentTriggerMeasureValue = (MeasurementValueId)m_PanelSettings[sourcePanel].GetIntValue("Curve" + sourceCurve + "_ID");
            Unit curveUnit = (Unit)m_PanelSettings[sourcePanel].GetIntValue("Curve" + sourceCurve + "_Unit_ID");
            Unit defaultUnit = UnitCollection.getInstance().GetDefaultUnit(m_CurrentTriggerMeasureValue);
            // The measurement value is read first because the default unit, the unit the level is
            // stored in, depends on it. The level is then converted into the curve's display unit.
            float level = UnitCollection.getInstance().ConvertUnit(defaultUnit, curveUnit, m_TriggerSettings.GetfloatValue(TriggerSettings.KEY_TRIGGERLEVEL));
            NUD_Level.Value = (decimal)Math.Max(-LEVEL_LIMIT, Math.Min(LEVEL_LIMIT, level));
            LB_Level_Unit.Text = UnitCollection.getInstance().GetUnitString(curveUnit);

            NUD_Pretrigger.Value = (decimal)Math.Max(0, Math.Min(PRETRIGGER_LIMIT, m_TriggerSettings.GetfloatValue(TriggerSettings.KEY_PRETRIGGER)));

            bool posSlope = m_TriggerSettings.GetBoolValue(TriggerSettings.KEY_POSSLOPE);
            RB_PosSlope.Checked = posSlope;
            RB_NegSlope.Checked = !posSlope;

            m_updating = false;
        }

        #endregion

        #region event handling

        private void CB_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_updating)
            {
                int panel = CB_Source.SelectedIndex / CURVES_PER_PANEL;
                int curve = CB_Source.SelectedIndex % CURVES_PER_PANEL + 1;
                // A source at panel 0 is stored as a single digit, for example 1 or 2, since panel
                // * 10 is 0.
                m_TriggerSettings.SetIntValue(TriggerSettings.KEY_SOURCE_PANELCURVE, panel * 10 + curve, true);
            }
        }

        /// <summary>
        /// Stores the level converted from the source curve's unit into the measurement value's
        /// default unit.
        /// </summary>
        private void NUD_Level_ValueChanged(object sender, EventArgs e)
        {
            if (!m_updating)
            {
                int source = m_TriggerSettings.GetIntValue(TriggerSettings.KEY_SOURCE_PANELCURVE);
                // The source is read back from the settings, not from the combo box, so the curve
                // unit is that of the stored source. The conversion that follows is the inverse of
                // the one in updateControls.
                Unit curveUnit = (Unit)m_PanelSettings[source / 10].GetIntValue("Curve" + source % 10 + "_Unit_ID");
                Unit defaultUnit = UnitCollection.getInstance().GetDefaultUnit(m_CurrentTriggerMeasureValue);
                float level = UnitCollection.getInstance().ConvertUnit(curveUnit, defaultUnit, (float)NUD_Level.Value);
                m_TriggerSettings.SetfloatValue(TriggerSettings.KEY_TRIGGERLEVEL, level, true);
            }
        }

        private void NUD_Pretrigger_ValueChanged(object sender, EventArgs e)
        {
            if (!m_updating)
            {
                m_TriggerSettings.SetfloatValue(TriggerSettings.KEY_PRETRIGGER, (float)NUD_Pretrigger.Value, true);
            }
        }

        /// <summary>
        /// Only the positive slope button has a handler. Checking RB_NegSlope unchecks RB_PosSlope
        /// in the same panel, which raises this handler with Checked false and stores false.
        /// </summary>
        private void RB_PosSlope_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_updating)
            {
                m_TriggerSettings.SetBoolValue(TriggerSettings.KEY_POSSLOPE, RB_PosSlope.Checked, true);
            }
        }

        /// <summary>
        /// Choosing a mode here runs the same command as the chart toolbar's trigger buttons.
        /// </summary>
        private void RB_Mode_CheckedChanged(object sender, EventArgs e)
        {
            // Switching modes raises CheckedChanged on both the button that turns off and the
            // button that turns on. Only the newly checked one acts.
            if (m_updating || !((RadioButton)sender).Checked)
            {
                return;
            }
            // A mode whose command is already checked is not executed again.
            if (sender == RB_Auto && !CmdCurveTriggerAuto.GetInstance().Checked)
            {
                CmdCurveTriggerAuto.GetInstance().Execute();
            }
            else if (sender == RB_Norm && !CmdCurveTriggerNorm.GetInstance().Checked)
            {
                CmdCurveTriggerNorm.GetInstance().Execute();
            }
            else if (sender == RB_Single && !CmdCurveTriggerSingle.GetInstance().Checked)
            {
                CmdCurveTriggerSingle.GetInstance().Execute();
            }
        }

        #endregion

        #region component designer generated code

        /// <summary>
        /// Builds the layout. NUD_Pretrigger steps by 0.1 with two decimals, and NUD_Level shows
        /// three decimals within plus or minus LEVEL_LIMIT.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_CurveTrigger = new System.Windows.Forms.GroupBox();
            this.LB_Source = new System.Windows.Forms.Label();
            this.CB_Source = new System.Windows.Forms.ComboBox();
            this.LB_Level = new System.Windows.Forms.Label();
            this.NUD_Level = new System.Windows.Forms.NumericUpDown();
            this.LB_Level_Unit = new System.Windows.Forms.Label();
            this.LB_Pretrigger = new System.Windows.Forms.Label();
            this.NUD_Pretrigger = new System.Windows.Forms.NumericUpDown();
            this.LB_Pretrigger_Unit = new System.Windows.Forms.Label();
            this.PAN_Slope = new System.Windows.Forms.Panel();
            this.RB_PosSlope = new System.Windows.Forms.RadioButton();
            this.RB_NegSlope = new System.Windows.Forms.RadioButton();
            this.GB_Mode = new System.Windows.Forms.GroupBox();
            this.RB_Auto = new System.Windows.Forms.RadioButton();
            this.RB_Norm = new System.Windows.Forms.RadioButton();
            this.RB_Single = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Pretrigger)).BeginInit();
            this.GB_CurveTrigger.SuspendLayout();
            this.PAN_Slope.SuspendLayout();
            this.GB_Mode.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_CurveTrigger
            // 
            this.GB_CurveTrigger.Controls.Add(this.LB_Source);
            this.GB_CurveTrigger.Controls.Add(this.CB_Source);
            this.GB_CurveTrigger.Controls.Add(this.LB_Level);
            this.GB_CurveTrigger.Controls.Add(this.NUD_Level);
            this.GB_CurveTrigger.Controls.Add(this.LB_Level_Unit);
            this.GB_CurveTrigger.Controls.Add(this.LB_Pretrigger);
            this.GB_CurveTrigger.Controls.Add(this.NUD_Pretrigger);
            this.GB_CurveTrigger.Controls.Add(this.LB_Pretrigger_Unit);
            this.GB_CurveTrigger.Controls.Add(this.PAN_Slope);
            this.GB_CurveTrigger.Location = new System.Drawing.Point(12, 12);
            this.GB_CurveTrigger.Name = "GB_CurveTrigger";
            this.GB_CurveTrigger.Size = new System.Drawing.Size(560, 180);
            this.GB_CurveTrigger.TabIndex = 0;
            this.GB_CurveTrigger.TabStop = false;
            // 
            // LB_Source
            // 
            this.LB_Source.Location = new System.Drawing.Point(16, 28);
            this.LB_Source.Name = "LB_Source";
            this.LB_Source.Size = new System.Drawing.Size(140, 21);
            this.LB_Source.TabIndex = 0;
            this.LB_Source.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CB_Source
            // 
            this.CB_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Source.Location = new System.Drawing.Point(160, 28);
            this.CB_Source.Name = "CB_Source";
            this.CB_Source.Size = new System.Drawing.Size(380, 21);
            this.CB_Source.TabIndex = 1;
            this.CB_Source.SelectedIndexChanged += new System.EventHandler(this.CB_Source_SelectedIndexChanged);
            // 
            // LB_Level
            // 
            this.LB_Level.Location = new System.Drawing.Point(16, 64);
            this.LB_Level.Name = "LB_Level";
            this.LB_Level.Size = new System.Drawing.Size(140, 21);
            this.LB_Level.TabIndex = 2;
            this.LB_Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NUD_Level
            // 
            this.NUD_Level.DecimalPlaces = 3;
            this.NUD_Level.Location = new System.Drawing.Point(160, 64);
            this.NUD_Level.Maximum = new decimal(LEVEL_LIMIT);
            this.NUD_Level.Minimum = new decimal(-LEVEL_LIMIT);
            this.NUD_Level.Name = "NUD_Level";
            this.NUD_Level.Size = new System.Drawing.Size(120, 21);
            this.NUD_Level.TabIndex = 3;
            this.NUD_Level.ValueChanged += new System.EventHandler(this.NUD_Level_ValueChanged);
            // 
            // LB_Level_Unit
            // 
            this.LB_Level_Unit.Location = new System.Drawing.Point(290, 64);
            this.LB_Level_Unit.Name = "LB_Level_Unit";
            this.LB_Level_Unit.Size = new System.Drawing.Size(120, 21);
            this.LB_Level_Unit.TabIndex = 4;
            this.LB_Level_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LB_Pretrigger
            // 
            this.LB_Pretrigger.Location = new System.Drawing.Point(16, 100);
            this.LB_Pretrigger.Name = "LB_Pretrigger";
            this.LB_Pretrigger.Size = new System.Drawing.Size(140, 21);
            this.LB_Pretrigger.TabIndex = 5;
            this.LB_Pretrigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NUD_Pretrigger
            // 
            this.NUD_Pretrigger.DecimalPlaces = 2;
            this.NUD_Pretrigger.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NUD_Pretrigger.Location = new System.Drawing.Point(160, 100);
            this.NUD_Pretrigger.Maximum = new decimal(PRETRIGGER_LIMIT);
            this.NUD_Pretrigger.Name = "NUD_Pretrigger";
            this.NUD_Pretrigger.Size = new System.Drawing.Size(120, 21);
            this.NUD_Pretrigger.TabIndex = 6;
            this.NUD_Pretrigger.ValueChanged += new System.EventHandler(this.NUD_Pretrigger_ValueChanged);
            // 
            // LB_Pretrigger_Unit
            // 
            this.LB_Pretrigger_Unit.Location = new System.Drawing.Point(290, 100);
            this.LB_Pretrigger_Unit.Name = "LB_Pretrigger_Unit";
            this.LB_Pretrigger_Unit.Size = new System.Drawing.Size(120, 21);
            this.LB_Pretrigger_Unit.TabIndex = 7;
            this.LB_Pretrigger_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAN_Slope
            // 
            this.PAN_Slope.Controls.Add(this.RB_PosSlope);
            this.PAN_Slope.Controls.Add(this.RB_NegSlope);
            this.PAN_Slope.Location = new System.Drawing.Point(156, 132);
            this.PAN_Slope.Name = "PAN_Slope";
            this.PAN_Slope.Size = new System.Drawing.Size(390, 30);
            this.PAN_Slope.TabIndex = 8;
            // 
            // RB_PosSlope
            // 
            this.RB_PosSlope.Location = new System.Drawing.Point(4, 4);
            this.RB_PosSlope.Name = "RB_PosSlope";
            this.RB_PosSlope.Size = new System.Drawing.Size(180, 22);
            this.RB_PosSlope.TabIndex = 0;
            this.RB_PosSlope.CheckedChanged += new System.EventHandler(this.RB_PosSlope_CheckedChanged);
            // 
            // RB_NegSlope
            // 
            this.RB_NegSlope.Location = new System.Drawing.Point(194, 4);
            this.RB_NegSlope.Name = "RB_NegSlope";
            this.RB_NegSlope.Size = new System.Drawing.Size(180, 22);
            this.RB_NegSlope.TabIndex = 1;
            // 
            // GB_Mode
            // 
            this.GB_Mode.Controls.Add(this.RB_Auto);
            this.GB_Mode.Controls.Add(this.RB_Norm);
            this.GB_Mode.Controls.Add(this.RB_Single);
            this.GB_Mode.Location = new System.Drawing.Point(12, 204);
            this.GB_Mode.Name = "GB_Mode";
            this.GB_Mode.Size = new System.Drawing.Size(560, 60);
            this.GB_Mode.TabIndex = 1;
            this.GB_Mode.TabStop = false;
            // 
            // RB_Auto
            // 
            this.RB_Auto.Location = new System.Drawing.Point(16, 24);
            this.RB_Auto.Name = "RB_Auto";
            this.RB_Auto.Size = new System.Drawing.Size(160, 22);
            this.RB_Auto.TabIndex = 0;
            this.RB_Auto.CheckedChanged += new System.EventHandler(this.RB_Mode_CheckedChanged);
            // 
            // RB_Norm
            // 
            this.RB_Norm.Location = new System.Drawing.Point(196, 24);
            this.RB_Norm.Name = "RB_Norm";
            this.RB_Norm.Size = new System.Drawing.Size(160, 22);
            this.RB_Norm.TabIndex = 1;
            this.RB_Norm.CheckedChanged += new System.EventHandler(this.RB_Mode_CheckedChanged);
            // 
            // RB_Single
            // 
            this.RB_Single.Location = new System.Drawing.Point(376, 24);
            this.RB_Single.Name = "RB_Single";
            this.RB_Single.Size = new System.Drawing.Size(160, 22);
            this.RB_Single.TabIndex = 2;
            this.RB_Single.CheckedChanged += new System.EventHandler(this.RB_Mode_CheckedChanged);
            // 
            // CurveTriggerConfigUserControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GB_CurveTrigger);
            this.Controls.Add(this.GB_Mode);
            this.Font = new System.Drawing.Font(TelvaRelStyle.DEFAULT_FONT, 9F);
            this.Name = "CurveTriggerConfigUserControl";
            this.Size = new System.Drawing.Size(600, 280);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Pretrigger)).EndInit();
            this.GB_CurveTrigger.ResumeLayout(false);
            this.PAN_Slope.ResumeLayout(false);
            this.GB_Mode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
