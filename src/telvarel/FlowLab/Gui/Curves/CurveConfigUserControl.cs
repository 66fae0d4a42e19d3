/*
 * Edits the settings of one chart panel: whether it is shown, its title and back color, whether it
 * draws two curves over time or a loop of one value against another, and each curve's measurement
 * value, unit, line style, color and grid. initComponentSelection copies the panel settings into
 * the controls, and the event handlers write each change straight back. m_initialising stops some
 * handlers from storing values while code fills the controls. The measurement-value lists follow
 * the session's operation mode and are rebuilt on a collection update or a language or mode
 * change. The loop axes reuse the Curve1 and Curve2 keys.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Helper;
using System.Drawing;


namespace telvarel.FlowLab.Gui.Curves 
{
    /// <summary>
    /// Summary description for CurveConfigUserControl.
    /// </summary>
    public class CurveConfigUserControl : UserControl, SettingListenerIfc 
    {
        public static readonly int PANEL_COUNTER = StringHelper.getEnumElementCount(typeof(PanelId));

        #region private verbs

        /// <summary>
        /// Singleton that turns resource keys such as "Unit" or "Chart" into text in the current
        /// language; loadStrings and the default-unit lookup in the channel handlers both go
        /// through it.
        /// </summary>
        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Singleton source of MeasurementValue objects: GetMeasureValueSet fills the channel
        /// lists, and GetMeasVal maps a stored id back to an object so it can be found in those
        /// lists.
        /// </summary>
        private MeasurementValueCollection m_MeasValColl;

        /// <summary>
        /// Maps a measurement type to its unit display strings, a Unit to its string, and a string
        /// back to a Unit; the unit combos hold these strings, not Unit values.
        /// </summary>
        private UnitCollection m_UnitColl;

        /// <summary>
        /// Converts in both directions between CurveStyleId values and the strings shown in the
        /// three style combos.
        /// </summary>
        private CurveStyleSettingsListener m_LineStyle;

        /// <summary>
        /// Zero-based panel index; it picks this panel's settings store, the vertical position in
        /// updatePanelLocation and the 1-based number in the group title.
        /// </summary>
        private int m_PanelID;
        
        /// <summary>
        /// This panel's own store; every per-panel key is read and written here: Panel_Visible,
        /// Title, Backcolor_Color, Loop and the Curve1/Curve2 ID, Unit_ID, Style, Color and Grid
        /// keys.
        /// </summary>
        private SettingsIfc m_PanelSettings;

        /// <summary>
        /// Written only for IrmaPrimaryAgentId by the channel handlers; the control also listens to
        /// it.
        /// </summary>
        private SettingsIfc m_DeviceSettings;

        /// <summary>
        /// Read for OperationMode, which chooses the measurement-value set offered in the channel
        /// lists.
        /// </summary>
        private SettingsIfc m_SessionSettings;

        /// <summary>
        /// True while code is filling the controls. Handlers that test it skip storing style
        /// changes and choosing a default unit, and the mode buttons skip reloading. It stays true
        /// from field initialisation until the end of the constructor.
        /// </summary>
        private bool m_initialising = true;

        /// <summary>
        /// Offsets used by updatePanelLocation to stack instances inside their parent.
        /// </summary>
        public const int SPACE_LEFT = 0;
        public const int SPACE_TOP = 0;
        private const int SPACE_BOTTOM = 10;

        /// <summary>
        /// Margin between this control's edge and GB_Panel; initPanels places GB_Panel at this top
        /// offset and at the matching left offset.
        /// </summary>
        private const int SPACE_TOP_GB_USERCONTOL		= 2;
        private const int SPACE_BOTTOM_GB_USERCONTOL	= 2;
        private const int SPACE_LEFT_GB_USERCONTOL		= 2;
        private const int SPACE_RIGHT_GB_USERCONTOL		= 2;

        private const int MIN_SPACE_BETWEEN_PANELS		= 0;

        /// <summary>
        /// Size given to GB_Panel by initPanels; it replaces the designer's larger size.
        /// </summary>
        private const int GROUPBOX_HEIGHT   = 216;
        private const int GROUPBOX_WITH     = 680;

        /// <summary>
        /// Height of one stacked panel: 216 + 2*2 + 0 = 220 pixels, so panel n starts at y = 220*n.
        /// </summary>
        public const int CONTROL_HEIGHT		= GROUPBOX_HEIGHT+2*SPACE_TOP_GB_USERCONTOL+MIN_SPACE_BETWEEN_PANELS;
        /// <summary>
        /// Width of the control: 680 + 2*2 = 684 pixels.
        /// </summary>
        public const int CONTROL_WITH		= GROUPBOX_WITH+2*SPACE_LEFT_GB_USERCONTOL;
        #endregion

        #region controls

        private System.Windows.Forms.ComboBox CB_Panels_LoopY_Unit;
        private System.Windows.Forms.Button BT_Panel_Loop_SelColor;
        private System.Windows.Forms.Button BT_Panel_Loop_DisplColor;
        private System.Windows.Forms.ComboBox CB_Panels_Loop_Style;
        private System.Windows.Forms.Label LB_Panel_LoopX_Channel;
        private System.Windows.Forms.Label LB_Panel_LoopX_Unit;
        private System.Windows.Forms.Label LB_Panel_LoopY_Unit;
        private System.Windows.Forms.Label LB_Panel_LoopY_Channel;
        private System.Windows.Forms.Label LB_Panel_Loop_StyleColor;
        private System.Windows.Forms.CheckBox CKB_Panel_Curve1_Grid;
        private System.Windows.Forms.CheckBox CKB_Panel_Curve2_Grid;
        private System.Windows.Forms.CheckBox CKB_Panel_XY_Grid;
        private System.Windows.Forms.GroupBox GB_Panel_Title;
        private System.Windows.Forms.TextBox TB_Panel_Title;
        private System.Windows.Forms.Button BT_Panel_Backcolor_SelColor;
        private System.Windows.Forms.Button BT_Panel_Backcolor_DisplColor;
        private System.Windows.Forms.GroupBox GB_Panel_Properties;
        private System.Windows.Forms.RadioButton RB_Panel_Yt;
        private System.Windows.Forms.RadioButton RB_Panel_Loop;
        private System.Windows.Forms.CheckBox CKB_Panel_Show;
        private System.Windows.Forms.ComboBox CB_Panels_Curve1_Style;
        private System.Windows.Forms.ComboBox CB_Panels_Curve1_Unit;
        private System.Windows.Forms.CheckBox CKB_Panel_Curve1_Show;
        private System.Windows.Forms.ComboBox CB_Panels_Curve1_Channel;
        private System.Windows.Forms.Button BT_Panel_Curve1_SelColor;
        private System.Windows.Forms.Button BT_Panel_Curve1_DisplColor;
        private System.Windows.Forms.Button BT_Panel_Curve2_SelColor;
        private System.Windows.Forms.Button BT_Panel_Curve2_DisplColor;
        private System.Windows.Forms.ComboBox CB_Panels_Curve2_Style;
        private System.Windows.Forms.ComboBox CB_Panels_Curve2_Unit;
        private System.Windows.Forms.CheckBox CKB_Panel_Curve2_Show;
        private System.Windows.Forms.ComboBox CB_Panels_Curve2_Channel;
        private System.Windows.Forms.Label LB_Panel_Curve1_StyleColor;
        private System.Windows.Forms.Label LB_Panel_Curve1_Channel;
        private System.Windows.Forms.Label LB_Panel_Curve1_Unit;
        private System.Windows.Forms.Label LB_Panel_Curve2_StyleColor;
        private System.Windows.Forms.Label LB_Panel_Curve2_Channel;
        private System.Windows.Forms.Label LB_Panel_Curve2_Unit;
        private System.Windows.Forms.GroupBox GB_Panels_LoopX;
        private System.Windows.Forms.ComboBox CB_Panels_LoopX_Channel;
        private System.Windows.Forms.GroupBox GB_Panels_LoopY;
        private System.Windows.Forms.ComboBox CB_Panels_LoopX_Unit;
        private System.Windows.Forms.ComboBox CB_Panels_LoopY_Channel;
        private System.Windows.Forms.Panel PAN_Panel_Yt;
        private System.Windows.Forms.Panel PAN_Panel_Loop;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.GroupBox GB_Panel;
        private System.Windows.Forms.GroupBox GB_Panels_Curve1;
        private System.Windows.Forms.GroupBox GB_Panels_Curve2;
        #endregion

        #region public verbs
       
        /// <summary>
        /// Shared highlighter for the curves page, fetched when the instance is created. Channel
        /// and unit changes, and clicks on the channel, unit and curve style combos, pass the
        /// affected curve's stored measurement value and unit to ShowConnectorsDetails.
        /// </summary>
        SensorHighlighterUserControl m_TaskpaneContainer = SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Curves);
        #endregion
      
        #region public methods
        #region class functions
        #region construction

        /// <summary>
        /// Builds the controls, then registers as listener on the panel, device and session stores
        /// before any filling, so later changes in any of them reach SettingChanged.
        /// </summary>
        public CurveConfigUserControl(int id) 
        {
            // Must be set first, because the settings lookup and the group title in loadStrings
            // use it.
            m_PanelID = id;

            InitializeComponent(); 

            #region init members
            //save settings id reference
            m_ResourceManager = LanguageResourceManager.GetInstance();

            m_MeasValColl = MeasurementValueCollection.GetInstance();
            m_LineStyle = CurveStyleSettingsListener.getInstance();
            m_UnitColl = UnitCollection.getInstance();
            // Each panel id gets its own PanelSetting store; the device and session stores are
            // fetched without an id.
            m_PanelSettings = SettingsFactory.GetNamedSettings("PanelSetting", m_PanelID);
            m_PanelSettings.AddSettingListener(this);
            m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            m_DeviceSettings.AddSettingListener(this);
            m_SessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
            m_SessionSettings.AddSettingListener(this);
           
            // Already true from the field initialiser. With it set, the initComponentSelection
            // call reached through loadStrings and UpdateMeasurementValueCollection returns at
            // once, so the constructor fills the lists but applies no stored selection. Stored
            // selections are applied by the next initComponentSelection call made after the flag
            // is cleared.
            m_initialising = true;
            initPanels();
            loadStrings();
            
            m_initialising = false;

            // Subscribed only after the flag is cleared, so a collection update rebuilds the
            // channel lists and then reselects from the settings.
            MeasurementValueCollection.GetInstance().MeasurementValueCollectionUpdateRequired += new EventHandler(OnMeasurementValueCollectionUpdateRequired);
            #endregion

            // Replaces the typeface of each direct child and keeps its size. GB_Panel is the only
            // direct child; nested controls that do not set their own Font take it from their
            // parent through the Windows Forms ambient Font.
            foreach (Control c in Controls)
            {
                float currentsize = c.Font.Size;
                c.Font = new Font("Segoe UI", currentsize);
            }
        }

        /// <summary>
        /// Sets the fixed geometry. The loop panel is moved onto the Y(t) panel's position (the
        /// designer has it at y 216 and Y(t) at y 72), so the mode radio buttons swap two panels in
        /// the same spot. The control becomes 684 x 220 instead of the designer's 680 x 408.
        /// </summary>
        void initPanels() 
        {
            PAN_Panel_Loop.Location = PAN_Panel_Yt.Location;

            // groupbox which controls all others
            GB_Panel.Size = new System.Drawing.Size(GROUPBOX_WITH, GROUPBOX_HEIGHT);
            GB_Panel.Location = new System.Drawing.Point(SPACE_LEFT_GB_USERCONTOL, SPACE_TOP_GB_USERCONTOL);

            //this control
            this.Size = new System.Drawing.Size(CONTROL_WITH, CONTROL_HEIGHT);
        }

        /// <summary>
        /// Updates visible panels and their locations
        /// </summary>
        public void updatePanelLocation() {
            // Stacks panels vertically by id: with CONTROL_HEIGHT 220, panel 0 sits at y 0 and
            // panel 3 at y 660.
            this.Location = new System.Drawing.Point(SPACE_LEFT, m_PanelID*CONTROL_HEIGHT);
        }
              
        /// <summary>
        /// Applies localised texts and refills the lists that depend on language or operation mode.
        /// SettingChanged calls it again on a Language_ID or OperationMode change, so each list is
        /// cleared before it is filled to avoid duplicates. It ends by rebuilding the channel
        /// lists, which reselects from the settings unless m_initialising is set.
        /// </summary>
        private void loadStrings() 
        {
            //Panel Properties
            GB_Panel_Properties.Text = m_ResourceManager.GetString("Selection");
            GB_Panel_Title.Text = (m_ResourceManager.GetString("Title") + "/" + m_ResourceManager.GetString("Backcolor"));

            //Panel
            GB_Panel.Text						= m_ResourceManager.GetString("Chart") + " " + (m_PanelID+1).ToString();
            GB_Panels_Curve1.Text				= m_ResourceManager.GetString("Curve") + " 1";
            GB_Panels_Curve2.Text				= m_ResourceManager.GetString("Curve") + " 2";
            GB_Panels_LoopX.Text				= (m_ResourceManager.GetString("Xaxe"));
            GB_Panels_LoopY.Text				= (m_ResourceManager.GetString("Yaxe"));

            RB_Panel_Yt.Text					= m_ResourceManager.GetString("Y(t)");
            RB_Panel_Loop.Text					= m_ResourceManager.GetString("Loop");
            CKB_Panel_Show.Text					= m_ResourceManager.GetString("Show");
            CKB_Panel_Curve1_Show.Text			= m_ResourceManager.GetString("Show");
            CKB_Panel_Curve2_Show.Text			= m_ResourceManager.GetString("Show");
            CKB_Panel_Curve1_Grid.Text			= m_ResourceManager.GetString("Grid");
            CKB_Panel_Curve2_Grid.Text			= m_ResourceManager.GetString("Grid");
            CKB_Panel_XY_Grid.Text				= m_ResourceManager.GetString("Grid");

            LB_Panel_Curve1_Channel.Text		= m_ResourceManager.GetString("Measure value");
            LB_Panel_Curve1_Unit.Text			= m_ResourceManager.GetString("Unit");
            LB_Panel_Curve1_StyleColor.Text		= (m_ResourceManager.GetString("Style") + "/" + m_ResourceManager.GetString("Color"));
            LB_Panel_Curve2_Channel.Text		= m_ResourceManager.GetString("Measure value");
            LB_Panel_Curve2_Unit.Text			= m_ResourceManager.GetString("Unit");
            LB_Panel_Curve2_StyleColor.Text		= (m_ResourceManager.GetString("Style") + "/" + m_ResourceManager.GetString("Color"));
            LB_Panel_LoopX_Channel.Text			= m_ResourceManager.GetString("Measure value");
            LB_Panel_LoopX_Unit.Text			= m_ResourceManager.GetString("Unit");
            LB_Panel_LoopY_Channel.Text			= m_ResourceManager.GetString("Measure value");
            LB_Panel_LoopY_Unit.Text			= m_ResourceManager.GetString("Unit");
            LB_Panel_Loop_StyleColor.Text		= (m_ResourceManager.GetString("Style") + "/" + m_ResourceManager.GetString("Color"));

			//fill combo boxes
			//line styles
			string[] style_curve;
			// One array feeds all three style combos. Clearing them drops the current selection;
			// initComponentSelection sets it again from Curve1_Style and Curve2_Style.
			style_curve = m_LineStyle.getStyleSet(CurveStyleSets.ALL);
			CB_Panels_Curve1_Style.Items.Clear();
			CB_Panels_Curve1_Style.Items.AddRange(style_curve);
			CB_Panels_Curve2_Style.Items.Clear();
			CB_Panels_Curve2_Style.Items.AddRange(style_curve);
			CB_Panels_Loop_Style.Items.Clear();
			CB_Panels_Loop_Style.Items.AddRange(style_curve);

			UpdateMeasurementValueCollection();
        }

        /// <summary>
        /// Copies the stored panel settings into every control. It does nothing while
        /// m_initialising is set; otherwise it sets the flag for its own run and restores it at the
        /// end. Setting Checked or SelectedItem raises the controls' change events. Handlers that
        /// check the flag do not store anything, but the show, grid and unit handlers and the mode
        /// radio buttons still store the values just read.
        /// </summary>
        public void initComponentSelection()
        {
            if(m_initialising)
            {
                return;
            }

            bool initialising_orig = m_initialising;
            m_initialising = true;

            CKB_Panel_Show.Checked						= m_PanelSettings.GetBoolValue("Panel_Visible");
            TB_Panel_Title.Text							= m_PanelSettings.GetStringValue("Title");
            // Colors are stored as packed ARGB. Color.Red is 0xFFFF0000, stored as the uint
            // 4294901760 and read back through the int cast as -65536, which FromArgb turns into
            // opaque red again.
            BT_Panel_Backcolor_DisplColor.BackColor		= Color.FromArgb((int)m_PanelSettings.GetHexValue("Backcolor_Color"));

            CKB_Panel_Curve1_Show.Checked				= m_PanelSettings.GetBoolValue("Curve1_Visible");
            CKB_Panel_Curve2_Show.Checked				= m_PanelSettings.GetBoolValue("Curve2_Visible");
            CKB_Panel_Curve1_Grid.Checked				= m_PanelSettings.GetBoolValue("Curve1_Grid");
            CKB_Panel_Curve2_Grid.Checked				= m_PanelSettings.GetBoolValue("Curve2_Grid");
            // The loop grid box reads Curve1_Grid, the same key as curve 1's grid box.
            CKB_Panel_XY_Grid.Checked					= m_PanelSettings.GetBoolValue("Curve1_Grid");
            BT_Panel_Curve1_DisplColor.BackColor		= Color.FromArgb((int)m_PanelSettings.GetHexValue("Curve1_Color"));
            BT_Panel_Curve2_DisplColor.BackColor		= Color.FromArgb((int)m_PanelSettings.GetHexValue("Curve2_Color"));
            // The loop color swatch shows Curve1_Color, shared with curve 1.
            BT_Panel_Loop_DisplColor.BackColor			= Color.FromArgb((int)m_PanelSettings.GetHexValue("Curve1_Color"));

            // Checking one radio button unchecks the other inside GB_Panel_Properties. Each
            // CheckedChanged handler acts only when its own button becomes checked: it stores Loop
            // and swaps the panels, but does not call back into this method because the flag is
            // set.
            if (m_PanelSettings.GetBoolValue("Loop")) 
            {
                RB_Panel_Loop.Checked = true;
            } 
            else 
            {
                RB_Panel_Yt.Checked = true;
            }

            // xaxe
            // current value
            if (CB_Panels_LoopX_Channel.Items.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"))))
            {
                // Selecting the channel raises its SelectedIndexChanged, which stores Curve1_ID
                // again, refreshes the unit list and updates the highlighter; the unit list is
                // refilled below anyway.
                CB_Panels_LoopX_Channel.SelectedItem = m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"));
            }
            else 
            {
                // Fallback when the stored id is not in the current mode's list. The channel
                // handler then writes the first item's id into Curve1_ID, so the curve 1 section
                // below finds it and both views agree. Index 0 needs a non-empty list; on an empty
                // one this assignment throws ArgumentOutOfRangeException.
                CB_Panels_LoopX_Channel.SelectedIndex = 0;
            }

            CB_Panels_LoopX_Unit.Items.Clear();
            // The unit list is rebuilt from the type of whichever channel ended up selected, so
            // the stored unit is kept only when that type offers it. The cast assumes the selected
            // item is a MeasurementValue.
            CB_Panels_LoopX_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_LoopX_Channel.SelectedItem).MeasValType));
            if (CB_Panels_LoopX_Unit.Items.Contains(m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID")))) {
                // Setting the unit raises the unit handler, which stores the chosen unit's id in
                // Curve1_Unit_ID.
                CB_Panels_LoopX_Unit.SelectedItem = m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
            } 
            else 
            {
                // Defaults to the type's first unit; the unit handler stores it as Curve1_Unit_ID,
                // which the curve 1 section reads next.
                CB_Panels_LoopX_Unit.SelectedIndex = 0;
            }

            // yaxe
            // current value
            if (CB_Panels_LoopY_Channel.Items.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID")))) {
                CB_Panels_LoopY_Channel.SelectedItem = m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"));
            } 
            else 
            {
                // As for the X axis, this fallback rewrites Curve2_ID before the curve 2 section
                // reads it.
                CB_Panels_LoopY_Channel.SelectedIndex = 0;
            }

            CB_Panels_LoopY_Unit.Items.Clear();
            // Same rebuild as for the X axis, matched against Curve2_Unit_ID.
            CB_Panels_LoopY_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_LoopY_Channel.SelectedItem).MeasValType));
            if (CB_Panels_LoopY_Unit.Items.Contains(m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID")))) {
                CB_Panels_LoopY_Unit.SelectedItem = m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
            } 
            else {
                CB_Panels_LoopY_Unit.SelectedIndex = 0;
            }

            //loop style
            CB_Panels_Loop_Style.SelectedItem = m_LineStyle.getStyleString((CurveStyleId)m_PanelSettings.GetIntValue("Curve1_Style"));

            // curve1
            // current value
            if (CB_Panels_Curve1_Channel.Items.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"))))
            {
                // Curve 1 reads the same Curve1_ID and Curve1_Unit_ID as the loop X axis, possibly
                // just rewritten by a fallback above.
                CB_Panels_Curve1_Channel.SelectedItem = m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"));
            }
            else 
            {
                CB_Panels_Curve1_Channel.SelectedIndex = 0;
            }

            CB_Panels_Curve1_Unit.Items.Clear();
            CB_Panels_Curve1_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_Curve1_Channel.SelectedItem).MeasValType));
            if (CB_Panels_Curve1_Unit.Items.Contains(m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID")))) {
                CB_Panels_Curve1_Unit.SelectedItem = m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
            } 
            else 
            {
                CB_Panels_Curve1_Unit.SelectedIndex = 0;
            }

            // The loop and curve 1 styles both come from Curve1_Style; the style handlers store
            // nothing here because the flag is set.
            CB_Panels_Curve1_Style.SelectedItem = m_LineStyle.getStyleString((CurveStyleId)m_PanelSettings.GetIntValue("Curve1_Style"));

            // curve2
            // current value
            if (CB_Panels_Curve2_Channel.Items.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"))))
            {
                CB_Panels_Curve2_Channel.SelectedItem = m_MeasValColl.GetMeasVal((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"));
            }
            else 
            {
                CB_Panels_Curve2_Channel.SelectedIndex = 0;
            }

            CB_Panels_Curve2_Unit.Items.Clear();
            CB_Panels_Curve2_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_Curve2_Channel.SelectedItem).MeasValType));
            if (CB_Panels_Curve2_Unit.Items.Contains(m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID")))) {
                CB_Panels_Curve2_Unit.SelectedItem = m_UnitColl.GetUnitString((Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
            } 
            else 
            {
                CB_Panels_Curve2_Unit.SelectedIndex = 0;
            }
            CB_Panels_Curve2_Style.SelectedItem = m_LineStyle.getStyleString((CurveStyleId)m_PanelSettings.GetIntValue("Curve2_Style"));

            // The guard returns when the flag is set, so this always restores false, and handlers
            // store user edits again.
            m_initialising = initialising_orig;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
            
            // base.Dispose also disposes the child controls held in Controls.
            base.Dispose( disposing );
		}

        /// <summary>
        /// Raised by the measurement-value singleton; rebuilds the lists and reselects from the
        /// settings.
        /// </summary>
        private void OnMeasurementValueCollectionUpdateRequired(Object sender, EventArgs eventArgs)
        {
            UpdateMeasurementValueCollection();
        }

        /// <summary>
        /// Rebuilds the four channel lists from the set that matches the session's OperationMode:
        /// PANEL_CONFIG for Normal, RAWMODE for RawMode, METAS for Metas. If the mode is none of
        /// these, the lists stay empty. It then calls initComponentSelection so that each list gets
        /// back the stored selection that clearing dropped.
        /// </summary>
        private void UpdateMeasurementValueCollection()
        {
            // add all measure values to comboboxes
            CB_Panels_Curve1_Channel.Items.Clear();
            CB_Panels_Curve2_Channel.Items.Clear();
            CB_Panels_LoopX_Channel.Items.Clear();
            CB_Panels_LoopY_Channel.Items.Clear();
				
            // trend
            if (m_SessionSettings.GetIntValue("OperationMode") == (int)OperationMode.Normal)
            {
                // Each combo gets its own GetMeasureValueSet call. The items are MeasurementValue
                // objects, which initComponentSelection later matches with Contains against
                // GetMeasVal results.
                CB_Panels_Curve1_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.PANEL_CONFIG));
                CB_Panels_Curve2_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.PANEL_CONFIG));
                CB_Panels_LoopX_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.PANEL_CONFIG));
                CB_Panels_LoopY_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.PANEL_CONFIG));
            }
            // raw mode
            if (m_SessionSettings.GetIntValue("OperationMode") == (int)OperationMode.RawMode)
            {
                CB_Panels_Curve1_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
                CB_Panels_Curve2_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
                CB_Panels_LoopX_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
                CB_Panels_LoopY_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
            }
            if (m_SessionSettings.GetIntValue("OperationMode") == (int)OperationMode.Metas)
            {
                CB_Panels_Curve1_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
                CB_Panels_Curve2_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
                CB_Panels_LoopX_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
                CB_Panels_LoopY_Channel.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
            }

            // Skipped while m_initialising is set, as it is during construction.
            initComponentSelection();
        }

        #endregion
        #region event handling
        #region curve 1

		/// <summary>
		/// Opens the shared color dialog with the swatch's current color, shows the result in the
		/// swatch and stores it as packed ARGB in Curve1_Color. The loop color button writes the
		/// same key.
		/// </summary>
		private void BT_Panel_Curve1_SelColor_Click(object sender, EventArgs e) 
		{
			BT_Panel_Curve1_DisplColor.BackColor = ColorDialog.getInstance().ShowDialog(BT_Panel_Curve1_DisplColor.BackColor);
			m_PanelSettings.SetHexValue("Curve1_Color",(uint)BT_Panel_Curve1_DisplColor.BackColor.ToArgb(),true);
		}

        // loop
        private void RB_Panel_Yt_CheckedChanged(object sender, EventArgs e) 
        {
            // Runs for both checking and unchecking; only the button that becomes checked acts.
            if (RB_Panel_Yt.Checked)
            {
                m_PanelSettings.SetBoolValue("Loop", false, true);
                // When the user switches mode, the controls of the view being shown are reloaded
                // from the settings. The two views share the Curve1 and Curve2 keys, so edits made
                // in one must appear in the other.
                if(!m_initialising)
                {
                    initComponentSelection();
                }
                // Both panels sit in the same spot after initPanels, so hiding one and showing the
                // other swaps the view.
                PAN_Panel_Loop.Hide();
                PAN_Panel_Yt.Show();
            }
        }

        private void RB_Panel_Loop_CheckedChanged(object sender, EventArgs e) 
        {
            if (RB_Panel_Loop.Checked)
            {
                m_PanelSettings.SetBoolValue("Loop", true, true);
                // Reloads for the same reason as in the Y(t) handler.
                if(!m_initialising)
                {
                    initComponentSelection();
                }
                PAN_Panel_Yt.Hide();
                PAN_Panel_Loop.Show();
            }
        }

        // chart general
        private void CKB_Panel_Show_CheckedChanged(object sender, EventArgs e) 
        {
            // In Windows Forms, disabling a panel also disables every control inside it, so a
            // hidden chart's curves cannot be edited; the title group and the mode buttons stay
            // enabled.
            if (CKB_Panel_Show.Checked) 
            {
                m_PanelSettings.SetBoolValue("Panel_Visible",true,true);
                PAN_Panel_Loop.Enabled = true;
                PAN_Panel_Yt.Enabled = true;
            } 
            else 
            {
                m_PanelSettings.SetBoolValue("Panel_Visible",false,true);
                PAN_Panel_Loop.Enabled = false;
                PAN_Panel_Yt.Enabled = false;
            }
        }

        private void CKB_Panel_Curve1_Show_CheckedChanged(object sender, EventArgs e) 
        {
			// Enables the curve's editing controls only while the curve is shown. The color swatch
			// stays disabled, as the designer set it, and only displays the color.
			if (CKB_Panel_Curve1_Show.Checked) 
			{
				m_PanelSettings.SetBoolValue("Curve1_Visible",true,true);
				CB_Panels_Curve1_Channel.Enabled = true;
				CB_Panels_Curve1_Unit.Enabled = true;
				CB_Panels_Curve1_Style.Enabled = true;
				BT_Panel_Curve1_SelColor.Enabled = true;
				CKB_Panel_Curve1_Grid.Enabled = true;
			} 
			else 
			{
				m_PanelSettings.SetBoolValue("Curve1_Visible",false,true);
				CB_Panels_Curve1_Channel.Enabled = false;
				CB_Panels_Curve1_Unit.Enabled = false;
				CB_Panels_Curve1_Style.Enabled = false;
				BT_Panel_Curve1_SelColor.Enabled = false;
				CKB_Panel_Curve1_Grid.Enabled = false;
			}
        }

        // chart X(t)
        private void CKB_Panel_Curve2_Show_CheckedChanged(object sender, EventArgs e) 
        {
			// Same as curve 1, for the Curve2 keys.
			if (CKB_Panel_Curve2_Show.Checked) 
			{
				m_PanelSettings.SetBoolValue("Curve2_Visible",true,true);
				CB_Panels_Curve2_Channel.Enabled = true;
				CB_Panels_Curve2_Unit.Enabled = true;
				CB_Panels_Curve2_Style.Enabled = true;
				BT_Panel_Curve2_SelColor.Enabled = true;
				CKB_Panel_Curve2_Grid.Enabled = true;
			} 
			else 
			{
				m_PanelSettings.SetBoolValue("Curve2_Visible",false,true);
				CB_Panels_Curve2_Channel.Enabled = false;
				CB_Panels_Curve2_Unit.Enabled = false;
				CB_Panels_Curve2_Style.Enabled = false;
				BT_Panel_Curve2_SelColor.Enabled = false;
				CKB_Panel_Curve2_Grid.Enabled = false;
			}
        }

        // line style
        private void CB_Panels_Curve1_Style_SelectedIndexChanged(object sender, EventArgs e) 
        {
            // Skipped while filling, so the selection made by initComponentSelection is not
            // written back.
            if (!m_initialising) 
            {
                m_PanelSettings.SetIntValue("Curve1_Style",(int)m_LineStyle.getStyleId(CB_Panels_Curve1_Style.SelectedItem.ToString()),true);
            }
        }

        private void CB_Panels_Curve2_Style_SelectedIndexChanged(object sender, EventArgs e) 
        {
            if (!m_initialising) 
            {
                m_PanelSettings.SetIntValue("Curve2_Style",(int)m_LineStyle.getStyleId(CB_Panels_Curve2_Style.SelectedItem.ToString()),true);
            }
        }

        private void CB_Panels_Loop_Style_SelectedIndexChanged(object sender, EventArgs e) 
        {
            if (!m_initialising) 
            {
                // The loop style edits Curve1_Style, the key curve 1's style also uses.
                m_PanelSettings.SetIntValue("Curve1_Style",(int)m_LineStyle.getStyleId(CB_Panels_Loop_Style.SelectedItem.ToString()),true);
            }
        }

        #endregion
        #region curve 2

        private void BT_Panel_Curve2_SelColor_Click(object sender, EventArgs e) {
            BT_Panel_Curve2_DisplColor.BackColor = ColorDialog.getInstance().ShowDialog(BT_Panel_Curve2_DisplColor.BackColor);
            m_PanelSettings.SetHexValue("Curve2_Color",(uint)BT_Panel_Curve2_DisplColor.BackColor.ToArgb(),true);
        }

        private void BT_Panel_Loop_SelColor_Click(object sender, EventArgs e) {
			BT_Panel_Loop_DisplColor.BackColor = ColorDialog.getInstance().ShowDialog(BT_Panel_Loop_DisplColor.BackColor);
			// The loop color is stored in Curve1_Color, shared with curve 1.
			m_PanelSettings.SetHexValue("Curve1_Color",(uint)BT_Panel_Loop_DisplColor.BackColor.ToArgb(),true);
        }
        /// <summary>
        /// Clicking a combo, before any new choice is made, points the highlighter at the
        /// measurement value and unit already stored for that curve. Loop X and curve 1 use the
        /// Curve1 keys; loop Y and curve 2 use the Curve2 keys.
        /// </summary>
        private void CB_Panels_Curve1_Channel_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_Curve1_Unit_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_LoopX_Channel_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_LoopX_Unit_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_Curve2_Channel_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        private void CB_Panels_Curve2_Unit_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        private void CB_Panels_LoopY_Channel_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        private void CB_Panels_LoopY_Unit_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        /// <summary>
        /// The curve style combos also report their curve's stored value and unit; the loop style
        /// combo has no Click handler.
        /// </summary>
        private void CB_Panels_Curve2_Style_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        private void CB_Panels_Curve1_Style_Click(object sender, EventArgs e)
        {
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        /// <summary>
        /// Stores the box state in Curve1_Grid. It is hooked to CheckStateChanged, so it also runs
        /// when initComponentSelection sets Checked.
        /// </summary>
        private void CKB_Panel_Curve1_Grid_CheckStateChanged(object sender, EventArgs e) {
            if (CKB_Panel_Curve1_Grid.Checked) {
                m_PanelSettings.SetBoolValue("Curve1_Grid",true,true);
            } else {
                m_PanelSettings.SetBoolValue("Curve1_Grid",false,true);
            }
        }

        private void CKB_Panel_Curve2_Grid_CheckStateChanged(object sender, EventArgs e) {
            if (CKB_Panel_Curve2_Grid.Checked) {
                m_PanelSettings.SetBoolValue("Curve2_Grid",true,true);
            } else {
                m_PanelSettings.SetBoolValue("Curve2_Grid",false,true);
            }
        }

        /// <summary>
        /// The loop view's grid box also writes Curve1_Grid, so it and curve 1's grid box share one
        /// setting.
        /// </summary>
        private void CKB_Panel_XY_Grid_CheckStateChanged(object sender, EventArgs e) {
            if (CKB_Panel_XY_Grid.Checked) {
                m_PanelSettings.SetBoolValue("Curve1_Grid",true,true);
            } else {
                m_PanelSettings.SetBoolValue("Curve1_Grid",false,true);
            }
        }   
     
        private void CB_Panels_Curve1_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles both user choices and the selections made by initComponentSelection. The
            // cast assumes a MeasurementValue is selected, and the id is stored even while
            // filling.
            MeasurementValue newMesaureValue = (MeasurementValue)CB_Panels_Curve1_Channel.SelectedItem;
            int newMeasValueId = (int)newMesaureValue.MeasValType;
            m_PanelSettings.SetIntValue("Curve1_ID", newMeasValueId, true);
            // IDs from HALOTHANE_IRMA to DESFLURANE_IRMA, both included, also set
            // the device-wide primary agent. This test depends on those enum members having
            // consecutive numbers.
            if (newMeasValueId >= (int)MeasurementValueId.HALOTHANE_IRMA &&
                newMeasValueId <= (int)MeasurementValueId.DESFLURANE_IRMA)
            {
                m_DeviceSettings.SetIntValue("IrmaPrimaryAgentId", newMeasValueId, true);
            }

            // The unit list always follows the new channel's type. Clearing it drops the unit
            // selection until the block below or initComponentSelection sets one.
            CB_Panels_Curve1_Unit.Items.Clear();
			CB_Panels_Curve1_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_Curve1_Channel.SelectedItem).MeasValType));
            
			// Only a user change picks a default unit. GetDefaultUnit gives a Unit, and its enum
			// name is looked up in the resource manager to get the display text the list holds. If
			// that text is missing, the first unit is taken. While filling, initComponentSelection
			// restores the stored unit instead.
			if (!m_initialising) 
			{
				LanguageResourceManager shorty = m_ResourceManager;
				Unit tmp_unit = m_UnitColl.GetDefaultUnit(newMesaureValue.MeasValType);
				string defaultUnit = shorty.GetString(tmp_unit.ToString());
				if (CB_Panels_Curve1_Unit.Items.Contains(defaultUnit)) 
				{
					// Selecting raises the unit handler, which already stores Curve1_Unit_ID; the
					// write below repeats it with the same value.
					CB_Panels_Curve1_Unit.SelectedItem = defaultUnit;
				} 
				else 
				{
					CB_Panels_Curve1_Unit.SelectedIndex = 0;
				}
				m_PanelSettings.SetIntValue("Curve1_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_Curve1_Unit.SelectedItem.ToString()),true);
			}

            // Reads both keys back after they were written, so the highlighter sees what was
            // stored.
            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                     (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_Curve2_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            MeasurementValue newMesaureValue = (MeasurementValue)CB_Panels_Curve2_Channel.SelectedItem;
            int newMeasValueId = (int)newMesaureValue.MeasValType;
            m_PanelSettings.SetIntValue("Curve2_ID", newMeasValueId, true);
            // Same agent-range test as for curve 1; the agent id goes to the device settings, not
            // the panel's.
            if (newMeasValueId >= (int)MeasurementValueId.HALOTHANE_IRMA &&
                newMeasValueId <= (int)MeasurementValueId.DESFLURANE_IRMA)
            {
                m_DeviceSettings.SetIntValue("IrmaPrimaryAgentId", newMeasValueId, true);
            }

            CB_Panels_Curve2_Unit.Items.Clear();
			CB_Panels_Curve2_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_Curve2_Channel.SelectedItem).MeasValType));
            
			if (!m_initialising) 
			{
				LanguageResourceManager shorty = m_ResourceManager;
				Unit tmp_unit = m_UnitColl.GetDefaultUnit(newMesaureValue.MeasValType);
				string defaultUnit = shorty.GetString(tmp_unit.ToString());
				if (CB_Panels_Curve2_Unit.Items.Contains(defaultUnit)) 
				{
					CB_Panels_Curve2_Unit.SelectedItem = defaultUnit;
				} 
				else 
				{
					CB_Panels_Curve2_Unit.SelectedIndex = 0;
				}
				m_PanelSettings.SetIntValue("Curve2_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_Curve2_Unit.SelectedItem.ToString()),true);
			}

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                     (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        private void CB_Panels_LoopX_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            MeasurementValue newMesaureValue = (MeasurementValue)CB_Panels_LoopX_Channel.SelectedItem;
            int newMeasValueId = (int)newMesaureValue.MeasValType;
            // The loop X axis writes Curve1_ID, the key curve 1 reads, so switching views keeps
            // the same value.
            m_PanelSettings.SetIntValue("Curve1_ID", newMeasValueId, true);
            if (newMeasValueId >= (int)MeasurementValueId.HALOTHANE_IRMA &&
                newMeasValueId <= (int)MeasurementValueId.DESFLURANE_IRMA)
            {
                m_DeviceSettings.SetIntValue("IrmaPrimaryAgentId", newMeasValueId, true);
            }

            CB_Panels_LoopX_Unit.Items.Clear();
            CB_Panels_LoopX_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_LoopX_Channel.SelectedItem).MeasValType));

			if (!m_initialising) 
			{
				LanguageResourceManager shorty = m_ResourceManager;
				Unit tmp_unit = m_UnitColl.GetDefaultUnit(newMesaureValue.MeasValType);
				string defaultUnit = shorty.GetString(tmp_unit.ToString());
				if (CB_Panels_LoopX_Unit.Items.Contains(defaultUnit)) 
				{
					CB_Panels_LoopX_Unit.SelectedItem = defaultUnit;
				} 
				else 
				{
					CB_Panels_LoopX_Unit.SelectedIndex = 0;
				}
				m_PanelSettings.SetIntValue("Curve1_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_LoopX_Unit.SelectedItem.ToString()),true);
			}

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                     (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_LoopY_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            MeasurementValue newMesaureValue = (MeasurementValue)CB_Panels_LoopY_Channel.SelectedItem;
            int newMeasValueId = (int)newMesaureValue.MeasValType;
            // The loop Y axis writes Curve2_ID, shared with curve 2.
            m_PanelSettings.SetIntValue("Curve2_ID", newMeasValueId, true);
            if (newMeasValueId >= (int)MeasurementValueId.HALOTHANE_IRMA &&
                newMeasValueId <= (int)MeasurementValueId.DESFLURANE_IRMA)
            {
                m_DeviceSettings.SetIntValue("IrmaPrimaryAgentId", newMeasValueId, true);
            }

            CB_Panels_LoopY_Unit.Items.Clear();
			CB_Panels_LoopY_Unit.Items.AddRange(m_UnitColl.GetUnitStringSet(((MeasurementValue)CB_Panels_LoopY_Channel.SelectedItem).MeasValType));

			if (!m_initialising) 
			{
				LanguageResourceManager shorty = m_ResourceManager;
				Unit tmp_unit = m_UnitColl.GetDefaultUnit(newMesaureValue.MeasValType);
				string defaultUnit = shorty.GetString(tmp_unit.ToString());
				if (CB_Panels_LoopY_Unit.Items.Contains(defaultUnit)) 
				{
					CB_Panels_LoopY_Unit.SelectedItem = defaultUnit;
				} 
				else 
				{
					CB_Panels_LoopY_Unit.SelectedIndex = 0;
				}
				m_PanelSettings.SetIntValue("Curve2_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_LoopY_Unit.SelectedItem.ToString()),true);
			}

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                     (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }


        /// <summary>
        /// Has no m_initialising guard, so it also stores the unit whenever initComponentSelection
        /// or a channel handler selects one. The list holds display strings, and GetUnitId turns
        /// the selected text back into a Unit. SelectedItem must not be null here.
        /// </summary>
        private void CB_Panels_Curve1_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            m_PanelSettings.SetIntValue("Curve1_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_Curve1_Unit.SelectedItem.ToString()),true);

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_Curve2_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            m_PanelSettings.SetIntValue("Curve2_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_Curve2_Unit.SelectedItem.ToString()),true);

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        /// <summary>
        /// The loop X unit writes Curve1_Unit_ID, shared with curve 1.
        /// </summary>
        private void CB_Panels_LoopX_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            m_PanelSettings.SetIntValue("Curve1_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_LoopX_Unit.SelectedItem.ToString()),true);

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve1_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve1_Unit_ID"));
        }

        private void CB_Panels_LoopY_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            m_PanelSettings.SetIntValue("Curve2_Unit_ID",(int)m_UnitColl.GetUnitId(CB_Panels_LoopY_Unit.SelectedItem.ToString()),true);

            m_TaskpaneContainer.ShowConnectorsDetails((MeasurementValueId)m_PanelSettings.GetIntValue("Curve2_ID"),
                (Unit)m_PanelSettings.GetIntValue("Curve2_Unit_ID"));
        }

        #endregion
        #region controls
        private void TB_Panel_Title_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // The title is stored when the box validates on losing focus, not on each keystroke.
            m_PanelSettings.SetStringValue("Title",TB_Panel_Title.Text,true);
        }

        private void TB_Panel_Title_KeyPress(object sender, KeyPressEventArgs e) 
        {
            // Keys.Return is 13, so this matches a carriage return. The Tab sent moves focus on,
            // which raises Validating and so stores the title.
            if (e.KeyChar == Convert.ToChar(Keys.Return) || e.KeyChar == Convert.ToChar(Keys.Return))
            {
              e.Handled = true;  // disables the ding 
              SendKeys.Send("{TAB}"); // hits the "tab" key
            }
        }

        private void BT_Panel_Backcolor_SelColor_Click(object sender, EventArgs e) {
            // Same dialog flow as the curve colors; the result is stored in Backcolor_Color.
            BT_Panel_Backcolor_DisplColor.BackColor = ColorDialog.getInstance().ShowDialog(BT_Panel_Backcolor_DisplColor.BackColor);
            m_PanelSettings.SetHexValue("Backcolor_Color",(uint)BT_Panel_Backcolor_DisplColor.BackColor.ToArgb(),true);
        }

        #endregion
        #endregion
        #endregion
        #region inherited methods
        #region implementing SettingListenerIfc
        /// <summary>
        /// Called by all three stores this control registered with. Only the key name is checked,
        /// not the sender, so a key with that name from any store is handled. A language or mode
        /// change rebuilds the texts and lists and reselects from the settings. Panel_Visible
        /// updates the show box, whose handler then stores the same value and updates the enabled
        /// state. Other keys are ignored.
        /// </summary>
        public void SettingChanged(object sender, string setting) 
        {
            switch (setting) 
            { 
                case "Language_ID":
                case "OperationMode":
                    loadStrings();
                    break;
                case "Panel_Visible":
                        CKB_Panel_Show.Checked = m_PanelSettings.GetBoolValue("Panel_Visible");
                    break;
            }
        }							
        #endregion
        #endregion
        #endregion

    #region Windows Form Designer generated code
		/// <summary>
		/// Builds the control tree. GB_Panel, docked to fill inside the 5-pixel padding, holds the
		/// properties group, the title group and the two mode panels. The Y(t) panel holds the two
		/// curve groups; the loop panel holds the X and Y axis groups and a shared style and color
		/// row. loadStrings replaces the placeholder texts set here, and initPanels later overrides
		/// the sizes and the loop panel's position.
		/// </summary>
		private void InitializeComponent()
		{
            GB_Panel = new System.Windows.Forms.GroupBox();
            GB_Panel_Title = new System.Windows.Forms.GroupBox();
            BT_Panel_Backcolor_DisplColor = new System.Windows.Forms.Button();
            BT_Panel_Backcolor_SelColor = new System.Windows.Forms.Button();
            TB_Panel_Title = new System.Windows.Forms.TextBox();
            PAN_Panel_Loop = new System.Windows.Forms.Panel();
            BT_Panel_Loop_DisplColor = new System.Windows.Forms.Button();
            GB_Panels_LoopY = new System.Windows.Forms.GroupBox();
            CB_Panels_LoopY_Unit = new System.Windows.Forms.ComboBox();
            LB_Panel_LoopY_Unit = new System.Windows.Forms.Label();
            LB_Panel_LoopY_Channel = new System.Windows.Forms.Label();
            CB_Panels_LoopY_Channel = new System.Windows.Forms.ComboBox();
            CKB_Panel_XY_Grid = new System.Windows.Forms.CheckBox();
            GB_Panels_LoopX = new System.Windows.Forms.GroupBox();
            CB_Panels_LoopX_Unit = new System.Windows.Forms.ComboBox();
            LB_Panel_LoopX_Unit = new System.Windows.Forms.Label();
            LB_Panel_LoopX_Channel = new System.Windows.Forms.Label();
            CB_Panels_LoopX_Channel = new System.Windows.Forms.ComboBox();
            CB_Panels_Loop_Style = new System.Windows.Forms.ComboBox();
            LB_Panel_Loop_StyleColor = new System.Windows.Forms.Label();
            BT_Panel_Loop_SelColor = new System.Windows.Forms.Button();
            GB_Panel_Properties = new System.Windows.Forms.GroupBox();
            RB_Panel_Yt = new System.Windows.Forms.RadioButton();
            RB_Panel_Loop = new System.Windows.Forms.RadioButton();
            CKB_Panel_Show = new System.Windows.Forms.CheckBox();
            PAN_Panel_Yt = new System.Windows.Forms.Panel();
            GB_Panels_Curve1 = new System.Windows.Forms.GroupBox();
            BT_Panel_Curve1_DisplColor = new System.Windows.Forms.Button();
            CKB_Panel_Curve1_Grid = new System.Windows.Forms.CheckBox();
            BT_Panel_Curve1_SelColor = new System.Windows.Forms.Button();
            CB_Panels_Curve1_Style = new System.Windows.Forms.ComboBox();
            LB_Panel_Curve1_StyleColor = new System.Windows.Forms.Label();
            LB_Panel_Curve1_Channel = new System.Windows.Forms.Label();
            CB_Panels_Curve1_Unit = new System.Windows.Forms.ComboBox();
            CKB_Panel_Curve1_Show = new System.Windows.Forms.CheckBox();
            CB_Panels_Curve1_Channel = new System.Windows.Forms.ComboBox();
            LB_Panel_Curve1_Unit = new System.Windows.Forms.Label();
            GB_Panels_Curve2 = new System.Windows.Forms.GroupBox();
            BT_Panel_Curve2_DisplColor = new System.Windows.Forms.Button();
            CKB_Panel_Curve2_Grid = new System.Windows.Forms.CheckBox();
            BT_Panel_Curve2_SelColor = new System.Windows.Forms.Button();
            CB_Panels_Curve2_Style = new System.Windows.Forms.ComboBox();
            LB_Panel_Curve2_StyleColor = new System.Windows.Forms.Label();
            LB_Panel_Curve2_Channel = new System.Windows.Forms.Label();
            CB_Panels_Curve2_Unit = new System.Windows.Forms.ComboBox();
            CKB_Panel_Curve2_Show = new System.Windows.Forms.CheckBox();
            CB_Panels_Curve2_Channel = new System.Windows.Forms.ComboBox();
            LB_Panel_Curve2_Unit = new System.Windows.Forms.Label();
            this.GB_Panel.SuspendLayout();
            this.GB_Panel_Title.SuspendLayout();
            this.PAN_Panel_Loop.SuspendLayout();
            this.GB_Panels_LoopY.SuspendLayout();
            this.GB_Panels_LoopX.SuspendLayout();
            this.GB_Panel_Properties.SuspendLayout();
            this.PAN_Panel_Yt.SuspendLayout();
            this.GB_Panels_Curve1.SuspendLayout();
            this.GB_Panels_Curve2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Panel
            // 
            this.GB_Panel.Controls.Add(this.GB_Panel_Title);
            this.GB_Panel.Controls.Add(this.PAN_Panel_Loop);
            this.GB_Panel.Controls.Add(this.GB_Panel_Properties);
            this.GB_Panel.Controls.Add(this.PAN_Panel_Yt);
            this.GB_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Panel.Location = new System.Drawing.Point(5, 5);
            this.GB_Panel.Name = "GB_Panel";
            this.GB_Panel.Size = new System.Drawing.Size(670, 398);
            this.GB_Panel.TabIndex = 0;
            this.GB_Panel.TabStop = false;
            this.GB_Panel.Text = "GB_Panel";
            // 
            // GB_Panel_Title
            // 
            this.GB_Panel_Title.Controls.Add(this.BT_Panel_Backcolor_DisplColor);
            this.GB_Panel_Title.Controls.Add(this.BT_Panel_Backcolor_SelColor);
            this.GB_Panel_Title.Controls.Add(this.TB_Panel_Title);
            this.GB_Panel_Title.Location = new System.Drawing.Point(338, 19);
            this.GB_Panel_Title.Name = "GB_Panel_Title";
            this.GB_Panel_Title.Size = new System.Drawing.Size(326, 44);
            this.GB_Panel_Title.TabIndex = 1;
            this.GB_Panel_Title.TabStop = false;
            this.GB_Panel_Title.Text = "GB_Panel_Title";
            // 
            // BT_Panel_Backcolor_DisplColor
            // 
            this.BT_Panel_Backcolor_DisplColor.Enabled = false;
            this.BT_Panel_Backcolor_DisplColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_Panel_Backcolor_DisplColor.Location = new System.Drawing.Point(304, 22);
            this.BT_Panel_Backcolor_DisplColor.Name = "BT_Panel_Backcolor_DisplColor";
            this.BT_Panel_Backcolor_DisplColor.Size = new System.Drawing.Size(11, 11);
            this.BT_Panel_Backcolor_DisplColor.TabIndex = 9;
            // 
            // BT_Panel_Backcolor_SelColor
            // 
            this.BT_Panel_Backcolor_SelColor.Location = new System.Drawing.Point(299, 17);
            this.BT_Panel_Backcolor_SelColor.Name = "BT_Panel_Backcolor_SelColor";
            this.BT_Panel_Backcolor_SelColor.Size = new System.Drawing.Size(21, 21);
            this.BT_Panel_Backcolor_SelColor.TabIndex = 1;
            this.BT_Panel_Backcolor_SelColor.Click += new System.EventHandler(this.BT_Panel_Backcolor_SelColor_Click);
            // 
            // TB_Panel_Title
            // 
            this.TB_Panel_Title.Location = new System.Drawing.Point(8, 18);
            this.TB_Panel_Title.Name = "TB_Panel_Title";
            this.TB_Panel_Title.Size = new System.Drawing.Size(285, 20);
            this.TB_Panel_Title.TabIndex = 0;
            this.TB_Panel_Title.Text = "TB_Panel_Title";
            this.TB_Panel_Title.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_Panel_Title_KeyPress);
            this.TB_Panel_Title.Validating += new System.ComponentModel.CancelEventHandler(this.TB_Panel_Title_Validating);
            // 
            // PAN_Panel_Loop
            // 
            this.PAN_Panel_Loop.Controls.Add(this.BT_Panel_Loop_DisplColor);
            this.PAN_Panel_Loop.Controls.Add(this.GB_Panels_LoopY);
            this.PAN_Panel_Loop.Controls.Add(this.GB_Panels_LoopX);
            this.PAN_Panel_Loop.Controls.Add(this.CB_Panels_Loop_Style);
            this.PAN_Panel_Loop.Controls.Add(this.LB_Panel_Loop_StyleColor);
            this.PAN_Panel_Loop.Controls.Add(this.BT_Panel_Loop_SelColor);
            this.PAN_Panel_Loop.Location = new System.Drawing.Point(6, 216);
            this.PAN_Panel_Loop.Name = "PAN_Panel_Loop";
            this.PAN_Panel_Loop.Size = new System.Drawing.Size(658, 136);
            this.PAN_Panel_Loop.TabIndex = 4;
            // 
            // BT_Panel_Loop_DisplColor
            // 
            this.BT_Panel_Loop_DisplColor.Enabled = false;
            this.BT_Panel_Loop_DisplColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_Panel_Loop_DisplColor.Location = new System.Drawing.Point(636, 113);
            this.BT_Panel_Loop_DisplColor.Name = "BT_Panel_Loop_DisplColor";
            this.BT_Panel_Loop_DisplColor.Size = new System.Drawing.Size(11, 11);
            this.BT_Panel_Loop_DisplColor.TabIndex = 11;
            // 
            // GB_Panels_LoopY
            // 
            this.GB_Panels_LoopY.Controls.Add(this.CB_Panels_LoopY_Unit);
            this.GB_Panels_LoopY.Controls.Add(this.LB_Panel_LoopY_Unit);
            this.GB_Panels_LoopY.Controls.Add(this.LB_Panel_LoopY_Channel);
            this.GB_Panels_LoopY.Controls.Add(this.CB_Panels_LoopY_Channel);
            this.GB_Panels_LoopY.Controls.Add(this.CKB_Panel_XY_Grid);
            this.GB_Panels_LoopY.Location = new System.Drawing.Point(332, 0);
            this.GB_Panels_LoopY.Name = "GB_Panels_LoopY";
            this.GB_Panels_LoopY.Size = new System.Drawing.Size(326, 104);
            this.GB_Panels_LoopY.TabIndex = 1;
            this.GB_Panels_LoopY.TabStop = false;
            this.GB_Panels_LoopY.Text = "GB_Panels_LoopY";
            // 
            // CB_Panels_LoopY_Unit
            // 
            this.CB_Panels_LoopY_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_LoopY_Unit.Location = new System.Drawing.Point(96, 76);
            this.CB_Panels_LoopY_Unit.Name = "CB_Panels_LoopY_Unit";
            this.CB_Panels_LoopY_Unit.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_LoopY_Unit.TabIndex = 2;
            this.CB_Panels_LoopY_Unit.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_LoopY_Unit_SelectedIndexChanged);
            this.CB_Panels_LoopY_Unit.Click += new System.EventHandler(this.CB_Panels_LoopY_Unit_Click);
            // 
            // LB_Panel_LoopY_Unit
            // 
            this.LB_Panel_LoopY_Unit.Location = new System.Drawing.Point(8, 80);
            this.LB_Panel_LoopY_Unit.Name = "LB_Panel_LoopY_Unit";
            this.LB_Panel_LoopY_Unit.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_LoopY_Unit.TabIndex = 16;
            this.LB_Panel_LoopY_Unit.Text = "LB_Panel_LoopY_Unit";
            // 
            // LB_Panel_LoopY_Channel
            // 
            this.LB_Panel_LoopY_Channel.Location = new System.Drawing.Point(8, 52);
            this.LB_Panel_LoopY_Channel.Name = "LB_Panel_LoopY_Channel";
            this.LB_Panel_LoopY_Channel.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_LoopY_Channel.TabIndex = 14;
            this.LB_Panel_LoopY_Channel.Text = "LB_Panel_LoopY_Channel";
            // 
            // CB_Panels_LoopY_Channel
            // 
            this.CB_Panels_LoopY_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_LoopY_Channel.Location = new System.Drawing.Point(96, 52);
            this.CB_Panels_LoopY_Channel.Name = "CB_Panels_LoopY_Channel";
            this.CB_Panels_LoopY_Channel.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_LoopY_Channel.TabIndex = 1;
            this.CB_Panels_LoopY_Channel.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_LoopY_Channel_SelectedIndexChanged);
            this.CB_Panels_LoopY_Channel.Click += new System.EventHandler(this.CB_Panels_LoopY_Channel_Click);
            // 
            // CKB_Panel_XY_Grid
            // 
            this.CKB_Panel_XY_Grid.Location = new System.Drawing.Point(96, 34);
            this.CKB_Panel_XY_Grid.Name = "CKB_Panel_XY_Grid";
            this.CKB_Panel_XY_Grid.Size = new System.Drawing.Size(224, 16);
            this.CKB_Panel_XY_Grid.TabIndex = 0;
            this.CKB_Panel_XY_Grid.Text = "Grid";
            this.CKB_Panel_XY_Grid.CheckStateChanged += new System.EventHandler(this.CKB_Panel_XY_Grid_CheckStateChanged);
            // 
            // GB_Panels_LoopX
            // 
            this.GB_Panels_LoopX.Controls.Add(this.CB_Panels_LoopX_Unit);
            this.GB_Panels_LoopX.Controls.Add(this.LB_Panel_LoopX_Unit);
            this.GB_Panels_LoopX.Controls.Add(this.LB_Panel_LoopX_Channel);
            this.GB_Panels_LoopX.Controls.Add(this.CB_Panels_LoopX_Channel);
            this.GB_Panels_LoopX.Location = new System.Drawing.Point(0, 0);
            this.GB_Panels_LoopX.Name = "GB_Panels_LoopX";
            this.GB_Panels_LoopX.Size = new System.Drawing.Size(326, 104);
            this.GB_Panels_LoopX.TabIndex = 0;
            this.GB_Panels_LoopX.TabStop = false;
            this.GB_Panels_LoopX.Text = "GB_Panels_LoopX";
            // 
            // CB_Panels_LoopX_Unit
            // 
            this.CB_Panels_LoopX_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_LoopX_Unit.Location = new System.Drawing.Point(96, 76);
            this.CB_Panels_LoopX_Unit.Name = "CB_Panels_LoopX_Unit";
            this.CB_Panels_LoopX_Unit.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_LoopX_Unit.TabIndex = 1;
            this.CB_Panels_LoopX_Unit.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_LoopX_Unit_SelectedIndexChanged);
            this.CB_Panels_LoopX_Unit.Click += new System.EventHandler(this.CB_Panels_LoopX_Unit_Click);
            // 
            // LB_Panel_LoopX_Unit
            // 
            this.LB_Panel_LoopX_Unit.Location = new System.Drawing.Point(8, 80);
            this.LB_Panel_LoopX_Unit.Name = "LB_Panel_LoopX_Unit";
            this.LB_Panel_LoopX_Unit.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_LoopX_Unit.TabIndex = 6;
            this.LB_Panel_LoopX_Unit.Text = "LB_Panel_LoopX_Unit";
            // 
            // LB_Panel_LoopX_Channel
            // 
            this.LB_Panel_LoopX_Channel.Location = new System.Drawing.Point(8, 52);
            this.LB_Panel_LoopX_Channel.Name = "LB_Panel_LoopX_Channel";
            this.LB_Panel_LoopX_Channel.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_LoopX_Channel.TabIndex = 1;
            this.LB_Panel_LoopX_Channel.Text = "LB_Panel_LoopX_Channel";
            // 
            // CB_Panels_LoopX_Channel
            // 
            this.CB_Panels_LoopX_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_LoopX_Channel.Location = new System.Drawing.Point(96, 52);
            this.CB_Panels_LoopX_Channel.Name = "CB_Panels_LoopX_Channel";
            this.CB_Panels_LoopX_Channel.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_LoopX_Channel.TabIndex = 0;
            this.CB_Panels_LoopX_Channel.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_LoopX_Channel_SelectedIndexChanged);
            this.CB_Panels_LoopX_Channel.Click += new System.EventHandler(this.CB_Panels_LoopX_Channel_Click);
            // 
            // CB_Panels_Loop_Style
            // 
            this.CB_Panels_Loop_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Loop_Style.Location = new System.Drawing.Point(428, 108);
            this.CB_Panels_Loop_Style.Name = "CB_Panels_Loop_Style";
            this.CB_Panels_Loop_Style.Size = new System.Drawing.Size(197, 21);
            this.CB_Panels_Loop_Style.TabIndex = 3;
            this.CB_Panels_Loop_Style.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Loop_Style_SelectedIndexChanged);
            // 
            // LB_Panel_Loop_StyleColor
            // 
            this.LB_Panel_Loop_StyleColor.Location = new System.Drawing.Point(340, 111);
            this.LB_Panel_Loop_StyleColor.Name = "LB_Panel_Loop_StyleColor";
            this.LB_Panel_Loop_StyleColor.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Loop_StyleColor.TabIndex = 2;
            this.LB_Panel_Loop_StyleColor.Text = "LB_Panel_Loop_StyleColor";
            // 
            // BT_Panel_Loop_SelColor
            // 
            this.BT_Panel_Loop_SelColor.Location = new System.Drawing.Point(631, 108);
            this.BT_Panel_Loop_SelColor.Name = "BT_Panel_Loop_SelColor";
            this.BT_Panel_Loop_SelColor.Size = new System.Drawing.Size(21, 21);
            this.BT_Panel_Loop_SelColor.TabIndex = 4;
            this.BT_Panel_Loop_SelColor.Click += new System.EventHandler(this.BT_Panel_Loop_SelColor_Click);
            // 
            // GB_Panel_Properties
            // 
            this.GB_Panel_Properties.Controls.Add(this.RB_Panel_Yt);
            this.GB_Panel_Properties.Controls.Add(this.RB_Panel_Loop);
            this.GB_Panel_Properties.Controls.Add(this.CKB_Panel_Show);
            this.GB_Panel_Properties.Location = new System.Drawing.Point(6, 19);
            this.GB_Panel_Properties.Name = "GB_Panel_Properties";
            this.GB_Panel_Properties.Size = new System.Drawing.Size(326, 44);
            this.GB_Panel_Properties.TabIndex = 0;
            this.GB_Panel_Properties.TabStop = false;
            this.GB_Panel_Properties.Text = "GB_Panel_Properties";
            // 
            // RB_Panel_Yt
            // 
            this.RB_Panel_Yt.Location = new System.Drawing.Point(132, 19);
            this.RB_Panel_Yt.Name = "RB_Panel_Yt";
            this.RB_Panel_Yt.Size = new System.Drawing.Size(91, 16);
            this.RB_Panel_Yt.TabIndex = 1;
            this.RB_Panel_Yt.Text = "RB_Panel_Yt";
            this.RB_Panel_Yt.CheckedChanged += new System.EventHandler(this.RB_Panel_Yt_CheckedChanged);
            // 
            // RB_Panel_Loop
            // 
            this.RB_Panel_Loop.Location = new System.Drawing.Point(229, 19);
            this.RB_Panel_Loop.Name = "RB_Panel_Loop";
            this.RB_Panel_Loop.Size = new System.Drawing.Size(91, 16);
            this.RB_Panel_Loop.TabIndex = 2;
            this.RB_Panel_Loop.Text = "RB_Panel_Loop";
            this.RB_Panel_Loop.CheckedChanged += new System.EventHandler(this.RB_Panel_Loop_CheckedChanged);
            // 
            // CKB_Panel_Show
            // 
            this.CKB_Panel_Show.Checked = true;
            this.CKB_Panel_Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKB_Panel_Show.Location = new System.Drawing.Point(6, 20);
            this.CKB_Panel_Show.Name = "CKB_Panel_Show";
            this.CKB_Panel_Show.Size = new System.Drawing.Size(120, 16);
            this.CKB_Panel_Show.TabIndex = 0;
            this.CKB_Panel_Show.Text = "CKB_Panel_Show";
            this.CKB_Panel_Show.CheckedChanged += new System.EventHandler(this.CKB_Panel_Show_CheckedChanged);
            // 
            // PAN_Panel_Yt
            // 
            this.PAN_Panel_Yt.Controls.Add(this.GB_Panels_Curve1);
            this.PAN_Panel_Yt.Controls.Add(this.GB_Panels_Curve2);
            this.PAN_Panel_Yt.Location = new System.Drawing.Point(6, 72);
            this.PAN_Panel_Yt.Name = "PAN_Panel_Yt";
            this.PAN_Panel_Yt.Size = new System.Drawing.Size(658, 128);
            this.PAN_Panel_Yt.TabIndex = 1;
            // 
            // GB_Panels_Curve1
            // 
            this.GB_Panels_Curve1.Controls.Add(this.BT_Panel_Curve1_DisplColor);
            this.GB_Panels_Curve1.Controls.Add(this.CKB_Panel_Curve1_Grid);
            this.GB_Panels_Curve1.Controls.Add(this.BT_Panel_Curve1_SelColor);
            this.GB_Panels_Curve1.Controls.Add(this.CB_Panels_Curve1_Style);
            this.GB_Panels_Curve1.Controls.Add(this.LB_Panel_Curve1_StyleColor);
            this.GB_Panels_Curve1.Controls.Add(this.LB_Panel_Curve1_Channel);
            this.GB_Panels_Curve1.Controls.Add(this.CB_Panels_Curve1_Unit);
            this.GB_Panels_Curve1.Controls.Add(this.CKB_Panel_Curve1_Show);
            this.GB_Panels_Curve1.Controls.Add(this.CB_Panels_Curve1_Channel);
            this.GB_Panels_Curve1.Controls.Add(this.LB_Panel_Curve1_Unit);
            this.GB_Panels_Curve1.Location = new System.Drawing.Point(0, 0);
            this.GB_Panels_Curve1.Name = "GB_Panels_Curve1";
            this.GB_Panels_Curve1.Size = new System.Drawing.Size(326, 128);
            this.GB_Panels_Curve1.TabIndex = 2;
            this.GB_Panels_Curve1.TabStop = false;
            this.GB_Panels_Curve1.Text = "GB_Panels_Curve1";
            // 
            // BT_Panel_Curve1_DisplColor
            // 
            this.BT_Panel_Curve1_DisplColor.Enabled = false;
            this.BT_Panel_Curve1_DisplColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_Panel_Curve1_DisplColor.Location = new System.Drawing.Point(304, 105);
            this.BT_Panel_Curve1_DisplColor.Name = "BT_Panel_Curve1_DisplColor";
            this.BT_Panel_Curve1_DisplColor.Size = new System.Drawing.Size(11, 11);
            this.BT_Panel_Curve1_DisplColor.TabIndex = 7;
            // 
            // CKB_Panel_Curve1_Grid
            // 
            this.CKB_Panel_Curve1_Grid.Location = new System.Drawing.Point(96, 34);
            this.CKB_Panel_Curve1_Grid.Name = "CKB_Panel_Curve1_Grid";
            this.CKB_Panel_Curve1_Grid.Size = new System.Drawing.Size(224, 16);
            this.CKB_Panel_Curve1_Grid.TabIndex = 1;
            this.CKB_Panel_Curve1_Grid.Text = "Grid";
            this.CKB_Panel_Curve1_Grid.CheckStateChanged += new System.EventHandler(this.CKB_Panel_Curve1_Grid_CheckStateChanged);
            // 
            // BT_Panel_Curve1_SelColor
            // 
            this.BT_Panel_Curve1_SelColor.Location = new System.Drawing.Point(299, 100);
            this.BT_Panel_Curve1_SelColor.Name = "BT_Panel_Curve1_SelColor";
            this.BT_Panel_Curve1_SelColor.Size = new System.Drawing.Size(21, 21);
            this.BT_Panel_Curve1_SelColor.TabIndex = 5;
            this.BT_Panel_Curve1_SelColor.Click += new System.EventHandler(this.BT_Panel_Curve1_SelColor_Click);
            // 
            // CB_Panels_Curve1_Style
            // 
            this.CB_Panels_Curve1_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve1_Style.Location = new System.Drawing.Point(96, 100);
            this.CB_Panels_Curve1_Style.Name = "CB_Panels_Curve1_Style";
            this.CB_Panels_Curve1_Style.Size = new System.Drawing.Size(197, 21);
            this.CB_Panels_Curve1_Style.TabIndex = 4;
            this.CB_Panels_Curve1_Style.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve1_Style_SelectedIndexChanged);
            this.CB_Panels_Curve1_Style.Click += new System.EventHandler(this.CB_Panels_Curve1_Style_Click);
            // 
            // LB_Panel_Curve1_StyleColor
            // 
            this.LB_Panel_Curve1_StyleColor.Location = new System.Drawing.Point(8, 104);
            this.LB_Panel_Curve1_StyleColor.Name = "LB_Panel_Curve1_StyleColor";
            this.LB_Panel_Curve1_StyleColor.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve1_StyleColor.TabIndex = 6;
            this.LB_Panel_Curve1_StyleColor.Text = "LB_Panel_Curve1_StyleColor";
            // 
            // LB_Panel_Curve1_Channel
            // 
            this.LB_Panel_Curve1_Channel.Location = new System.Drawing.Point(8, 56);
            this.LB_Panel_Curve1_Channel.Name = "LB_Panel_Curve1_Channel";
            this.LB_Panel_Curve1_Channel.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve1_Channel.TabIndex = 3;
            this.LB_Panel_Curve1_Channel.Text = "LB_Panel_Curve1_Channel";
            // 
            // CB_Panels_Curve1_Unit
            // 
            this.CB_Panels_Curve1_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve1_Unit.Location = new System.Drawing.Point(96, 76);
            this.CB_Panels_Curve1_Unit.Name = "CB_Panels_Curve1_Unit";
            this.CB_Panels_Curve1_Unit.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_Curve1_Unit.TabIndex = 3;
            this.CB_Panels_Curve1_Unit.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve1_Unit_SelectedIndexChanged);
            this.CB_Panels_Curve1_Unit.Click += new System.EventHandler(this.CB_Panels_Curve1_Unit_Click);
            // 
            // CKB_Panel_Curve1_Show
            // 
            this.CKB_Panel_Curve1_Show.Checked = true;
            this.CKB_Panel_Curve1_Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKB_Panel_Curve1_Show.Location = new System.Drawing.Point(96, 16);
            this.CKB_Panel_Curve1_Show.Name = "CKB_Panel_Curve1_Show";
            this.CKB_Panel_Curve1_Show.Size = new System.Drawing.Size(224, 16);
            this.CKB_Panel_Curve1_Show.TabIndex = 0;
            this.CKB_Panel_Curve1_Show.Text = "CKB_Panel_Curve1_Show";
            this.CKB_Panel_Curve1_Show.CheckedChanged += new System.EventHandler(this.CKB_Panel_Curve1_Show_CheckedChanged);
            // 
            // CB_Panels_Curve1_Channel
            // 
            this.CB_Panels_Curve1_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve1_Channel.Location = new System.Drawing.Point(96, 52);
            this.CB_Panels_Curve1_Channel.Name = "CB_Panels_Curve1_Channel";
            this.CB_Panels_Curve1_Channel.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_Curve1_Channel.TabIndex = 2;
            this.CB_Panels_Curve1_Channel.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve1_Channel_SelectedIndexChanged);
            this.CB_Panels_Curve1_Channel.Click += new System.EventHandler(this.CB_Panels_Curve1_Channel_Click);
            // 
            // LB_Panel_Curve1_Unit
            // 
            this.LB_Panel_Curve1_Unit.Location = new System.Drawing.Point(8, 80);
            this.LB_Panel_Curve1_Unit.Name = "LB_Panel_Curve1_Unit";
            this.LB_Panel_Curve1_Unit.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve1_Unit.TabIndex = 4;
            this.LB_Panel_Curve1_Unit.Text = "LB_Panel_Curve1_Unit";
            // 
            // GB_Panels_Curve2
            // 
            this.GB_Panels_Curve2.Controls.Add(this.BT_Panel_Curve2_DisplColor);
            this.GB_Panels_Curve2.Controls.Add(this.CKB_Panel_Curve2_Grid);
            this.GB_Panels_Curve2.Controls.Add(this.BT_Panel_Curve2_SelColor);
            this.GB_Panels_Curve2.Controls.Add(this.CB_Panels_Curve2_Style);
            this.GB_Panels_Curve2.Controls.Add(this.LB_Panel_Curve2_StyleColor);
            this.GB_Panels_Curve2.Controls.Add(this.LB_Panel_Curve2_Channel);
            this.GB_Panels_Curve2.Controls.Add(this.CB_Panels_Curve2_Unit);
            this.GB_Panels_Curve2.Controls.Add(this.CKB_Panel_Curve2_Show);
            this.GB_Panels_Curve2.Controls.Add(this.CB_Panels_Curve2_Channel);
            this.GB_Panels_Curve2.Controls.Add(this.LB_Panel_Curve2_Unit);
            this.GB_Panels_Curve2.Location = new System.Drawing.Point(332, 0);
            this.GB_Panels_Curve2.Name = "GB_Panels_Curve2";
            this.GB_Panels_Curve2.Size = new System.Drawing.Size(326, 128);
            this.GB_Panels_Curve2.TabIndex = 3;
            this.GB_Panels_Curve2.TabStop = false;
            this.GB_Panels_Curve2.Text = "GB_Panels_Curve2";
            // 
            // BT_Panel_Curve2_DisplColor
            // 
            this.BT_Panel_Curve2_DisplColor.Enabled = false;
            this.BT_Panel_Curve2_DisplColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_Panel_Curve2_DisplColor.Location = new System.Drawing.Point(304, 105);
            this.BT_Panel_Curve2_DisplColor.Name = "BT_Panel_Curve2_DisplColor";
            this.BT_Panel_Curve2_DisplColor.Size = new System.Drawing.Size(11, 11);
            this.BT_Panel_Curve2_DisplColor.TabIndex = 7;
            // 
            // CKB_Panel_Curve2_Grid
            // 
            this.CKB_Panel_Curve2_Grid.Location = new System.Drawing.Point(96, 34);
            this.CKB_Panel_Curve2_Grid.Name = "CKB_Panel_Curve2_Grid";
            this.CKB_Panel_Curve2_Grid.Size = new System.Drawing.Size(224, 16);
            this.CKB_Panel_Curve2_Grid.TabIndex = 1;
            this.CKB_Panel_Curve2_Grid.Text = "Grid";
            this.CKB_Panel_Curve2_Grid.CheckStateChanged += new System.EventHandler(this.CKB_Panel_Curve2_Grid_CheckStateChanged);
            // 
            // BT_Panel_Curve2_SelColor
            // 
            this.BT_Panel_Curve2_SelColor.Location = new System.Drawing.Point(299, 100);
            this.BT_Panel_Curve2_SelColor.Name = "BT_Panel_Curve2_SelColor";
            this.BT_Panel_Curve2_SelColor.Size = new System.Drawing.Size(21, 21);
            this.BT_Panel_Curve2_SelColor.TabIndex = 5;
            this.BT_Panel_Curve2_SelColor.Click += new System.EventHandler(this.BT_Panel_Curve2_SelColor_Click);
            // 
            // CB_Panels_Curve2_Style
            // 
            this.CB_Panels_Curve2_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve2_Style.Location = new System.Drawing.Point(96, 100);
            this.CB_Panels_Curve2_Style.Name = "CB_Panels_Curve2_Style";
            this.CB_Panels_Curve2_Style.Size = new System.Drawing.Size(197, 21);
            this.CB_Panels_Curve2_Style.TabIndex = 4;
            this.CB_Panels_Curve2_Style.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve2_Style_SelectedIndexChanged);
            this.CB_Panels_Curve2_Style.Click += new System.EventHandler(this.CB_Panels_Curve2_Style_Click);
            // 
            // LB_Panel_Curve2_StyleColor
            // 
            this.LB_Panel_Curve2_StyleColor.Location = new System.Drawing.Point(8, 104);
            this.LB_Panel_Curve2_StyleColor.Name = "LB_Panel_Curve2_StyleColor";
            this.LB_Panel_Curve2_StyleColor.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve2_StyleColor.TabIndex = 6;
            this.LB_Panel_Curve2_StyleColor.Text = "LB_Panel_Curve2_StyleColor";
            // 
            // LB_Panel_Curve2_Channel
            // 
            this.LB_Panel_Curve2_Channel.Location = new System.Drawing.Point(8, 56);
            this.LB_Panel_Curve2_Channel.Name = "LB_Panel_Curve2_Channel";
            this.LB_Panel_Curve2_Channel.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve2_Channel.TabIndex = 3;
            this.LB_Panel_Curve2_Channel.Text = "LB_Panel_Curve2_Channel";
            // 
            // CB_Panels_Curve2_Unit
            // 
            this.CB_Panels_Curve2_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve2_Unit.Location = new System.Drawing.Point(96, 76);
            this.CB_Panels_Curve2_Unit.Name = "CB_Panels_Curve2_Unit";
            this.CB_Panels_Curve2_Unit.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_Curve2_Unit.TabIndex = 3;
            this.CB_Panels_Curve2_Unit.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve2_Unit_SelectedIndexChanged);
            this.CB_Panels_Curve2_Unit.Click += new System.EventHandler(this.CB_Panels_Curve2_Unit_Click);
            // 
            // CKB_Panel_Curve2_Show
            // 
            this.CKB_Panel_Curve2_Show.Checked = true;
            this.CKB_Panel_Curve2_Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKB_Panel_Curve2_Show.Location = new System.Drawing.Point(96, 16);
            this.CKB_Panel_Curve2_Show.Name = "CKB_Panel_Curve2_Show";
            this.CKB_Panel_Curve2_Show.Size = new System.Drawing.Size(224, 16);
            this.CKB_Panel_Curve2_Show.TabIndex = 0;
            this.CKB_Panel_Curve2_Show.Text = "CKB_Panel_Curve2_Show";
            this.CKB_Panel_Curve2_Show.CheckedChanged += new System.EventHandler(this.CKB_Panel_Curve2_Show_CheckedChanged);
            // 
            // CB_Panels_Curve2_Channel
            // 
            this.CB_Panels_Curve2_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Panels_Curve2_Channel.Location = new System.Drawing.Point(96, 52);
            this.CB_Panels_Curve2_Channel.Name = "CB_Panels_Curve2_Channel";
            this.CB_Panels_Curve2_Channel.Size = new System.Drawing.Size(224, 21);
            this.CB_Panels_Curve2_Channel.TabIndex = 2;
            this.CB_Panels_Curve2_Channel.SelectedIndexChanged += new System.EventHandler(this.CB_Panels_Curve2_Channel_SelectedIndexChanged);
            this.CB_Panels_Curve2_Channel.Click += new System.EventHandler(this.CB_Panels_Curve2_Channel_Click);
            // 
            // LB_Panel_Curve2_Unit
            // 
            this.LB_Panel_Curve2_Unit.Location = new System.Drawing.Point(8, 80);
            this.LB_Panel_Curve2_Unit.Name = "LB_Panel_Curve2_Unit";
            this.LB_Panel_Curve2_Unit.Size = new System.Drawing.Size(82, 16);
            this.LB_Panel_Curve2_Unit.TabIndex = 4;
            this.LB_Panel_Curve2_Unit.Text = "LB_Panel_Curve2_Unit";
            // 
            // CurveConfigUserControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GB_Panel);
            this.Name = "CurveConfigUserControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(680, 408);
            this.GB_Panel.ResumeLayout(false);
            this.GB_Panel_Title.ResumeLayout(false);
            this.GB_Panel_Title.PerformLayout();
            this.PAN_Panel_Loop.ResumeLayout(false);
            this.GB_Panels_LoopY.ResumeLayout(false);
            this.GB_Panels_LoopX.ResumeLayout(false);
            this.GB_Panel_Properties.ResumeLayout(false);
            this.PAN_Panel_Yt.ResumeLayout(false);
            this.GB_Panels_Curve1.ResumeLayout(false);
            this.GB_Panels_Curve2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
