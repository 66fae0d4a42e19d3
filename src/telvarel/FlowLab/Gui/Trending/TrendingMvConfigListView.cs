/*
 * Singleton list view for configuring the ten trending rows. Each row mirrors one TrendingSetting,
 * with a checkbox for its visibility, its measuring value, its unit and a colour cell.
 * updateTrendingTable keys the settings by Trending_Position, and updateStrings rebuilds every row
 * from that table. Editing goes mouse down, then click: SMKMouseDown records row and point,
 * SMKClick maps the point to a column and either places the shared combo box over the cell or
 * opens a colour dialog, and CMB_Selected_Index_Changed writes the committed choice into the
 * settings. Setting and device agent changes rebuild the rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Exceptions;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Trending {
    /// <summary>
    /// Implements SettingListenerIfc so that SettingChanged is called by the device and session
    /// settings it registers with in the constructor.
    /// </summary>
    public class TrendingMvConfigListView : ListView, SettingListenerIfc {
        private const MeasureValueSets DISPLAYED_MEASURE_SET = MeasureValueSets.TRENDING;
        public const string ALL_SELECTOR = "";
        /// <summary>
        /// Length of the per-row string array: it holds cells for columns 0 to 4, and the filter
        /// column gets no text.
        /// </summary>
        public const int COLUMN_COUNTER = 5;
        /// <summary>
        /// Number of trending rows and of TrendingSetting instances, which are looked up by index 0
        /// to 9.
        /// </summary>
        public const int TRENDING_COUNTER = 10;
        /// <summary>
        /// Column indices. initListview sets columns 1 and 5 to width 0, so only the checkbox,
        /// channel, unit and colour columns show.
        /// </summary>
        private const int COLUMN_POSITION = 0;
        private const int COLUMN_VISIBLE = 1;
        private const int COLUMN_CHANNEL = 2;
        private const int COLUMN_UNIT = 3;
        private const int COLUMN_COLOR = 4;
        private const int COLUMN_FILTER = 5;

        /// <summary>
        /// updateHeight sizes the list to this share of the master window height.
        /// </summary>
        private const int HEIGHT_IN_PERCENT = 40;
        protected static TrendingMvConfigListView s_Instance;
        /// <summary>
        /// One combo box serves as the in-place editor for both the channel and the unit column. It
        /// is a child of the list, moved over the clicked cell and hidden when not editing.
        /// </summary>
        private readonly ComboBox CB_TrendingChannels = new ComboBox();
        /// <summary>
        /// Slot a holds the TrendingSetting with index a. Outside the constructor only its Length
        /// is read; the rows come from m_TrendingTable.
        /// </summary>
        private readonly SettingsIfc[] TrendingSettings = new TrendingSettings[TRENDING_COUNTER];
        private readonly Font m_Font = new Font("Segoe UI", (float)9.75, FontStyle.Regular, GraphicsUnit.Point, 0);

        /// <summary>
        /// Row under the last mouse down, or the first row when the press hit no row. The editor,
        /// the colour dialog and the highlighter all act on it.
        /// </summary>
        private ListViewItem m_ListViewItem;

        /// <summary>
        /// Client x of the last mouse down, or 1 when it hit no row; SMKClick turns it into a
        /// column index.
        /// </summary>
        private  int X;

        private  int Y;
        /// <summary>
        /// Value and unit text of the clicked row, captured in SMKClick so loadCombobox can
        /// preselect the current entry.
        /// </summary>
        private MeasurementValue m_SelectedItem;
        private string m_SelectedUnit;
        /// <summary>
        /// initCheckboxes sets this while it sets the boxes from the settings, so the ItemCheck
        /// handler does not write those values back.
        /// </summary>
        private bool m_Initializing = true;
        /// <summary>
        /// Maps a Trending_Position to its TrendingSetting; the row at index a shows the setting at
        /// position a.
        /// </summary>
        private Hashtable m_TrendingTable = new Hashtable();
        /// <summary>
        /// Column of the last click, chosen in SMKClick: 2 is the channel, 3 the unit and 4 the
        /// colour; other values open no editor.
        /// </summary>
        private int subItemSelected;
        #region Classmembers

        private ColumnHeader columnHeader0;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;

        private SettingsIfc m_DeviceSettings;
        private SettingsIfc m_SessionSettings;
        private LanguageResourceManager m_ResourceManager;
        private MeasurementValueCollection m_MeasValColl;
        private UnitCollection m_UnitColl;




        #endregion

        /// <summary>
        /// Returns one instance of this class.
        /// </summary>
        /// <returns></returns>
        public static TrendingMvConfigListView getInstance(int lMasterwindowHeight) {
            if (s_Instance == null) {
                s_Instance = new TrendingMvConfigListView(lMasterwindowHeight);
            }

            return s_Instance;
        }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        private TrendingMvConfigListView(int lMasterwindowheight) {
            Size = new Size(TRENDING_COUNTER, TRENDING_COUNTER);

            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_MeasValColl = MeasurementValueCollection.GetInstance();
            m_UnitColl = UnitCollection.getInstance();

            

            // Listening here lets IrmaPrimaryAgentId and IrmaSecondaryAgentId changes rebuild the
            // rows through SettingChanged.
            m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            m_DeviceSettings.AddSettingListener(this);

            

            for (int a = 0; a < TrendingSettings.Length; a++) {
                TrendingSettings[a] = SettingsFactory.GetNamedSettings("TrendingSetting", a);
            }
            // Session settings supply OperationMode, which decides the set of measuring values
            // offered and shown.
            m_SessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
            m_SessionSettings.AddSettingListener(this);

            initCombobox();

            // initListview must run before updateTable, because updateStrings writes the header
            // texts and adds the rows, and it needs the column headers created there.
            initListview();

            updateTable();
            updateHeight(lMasterwindowheight);



            //Set the font for the controls
            foreach (Control c in Controls) {
                float fsize = c.Font.Size;
                c.Font = new Font("Segoe UI", fsize);
            }

            // An agent change reloads the editor's list and rebuilds the rows.
            DeviceProxy.GetInstance().DeviceAgentChanged += OnDeviceAgentChanged;
        }

        /// <summary>
        /// Prepares the hidden editor. Losing focus, Escape or Enter only hide it; a choice reaches
        /// the settings only through SelectionChangeCommitted. DropDownList limits the input to
        /// listed entries.
        /// </summary>
        private void initCombobox() {
            CB_TrendingChannels.Size = new Size(0, 0);
            CB_TrendingChannels.Location = new Point(0, 0);
            CB_TrendingChannels.LostFocus += CmbFocusOver;
            CB_TrendingChannels.SelectionChangeCommitted += CMB_Selected_Index_Changed;
            CB_TrendingChannels.KeyPress += CmbKeyPress;
            CB_TrendingChannels.Font = m_Font;
            CB_TrendingChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_TrendingChannels.Hide();
        }

        private void initListview() {
            // Adding the combo box as a child of the list puts its location in the list's client
            // coordinates, which match the cell bounds used in SMKClick.
            Controls.AddRange(new Control[] { CB_TrendingChannels });
            columnHeader0 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();


            Columns.AddRange(new[]
            {
                columnHeader0,
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader5
            });

            Dock = DockStyle.Top;

            Font = m_Font;
            Name = "TrendingConfigListview";
            Size = new Size(TRENDING_COUNTER, 300);
            TabIndex = 0;
            View = View.Details;
            FullRowSelect = true;
            // MouseDown fires before Click, so SMKMouseDown records the row and point that
            // SMKClick then uses.
            MouseDown += SMKMouseDown;
            MouseUp += SMKMouseUP;

            KeyPress += ListviewKeyPress;
            ItemCheck += Itemcheck_Changed;
            Click += SMKClick;
            GridLines = true;
            CheckBoxes = true;

            // The widths are 20, 0, 300, 100, 50 and 0. SMKClick's column search adds up these
            // same widths.
            setColumnAlign(0, HorizontalAlignment.Left);
            setColumnWith(0, 20);

            setColumnWith(1, 0);
            setColumnWith(2, 300);
            setColumnWith(3, 100);
            setColumnWith(4, 50);
            setColumnWith(5, 0);
        }

        /// <summary>
        /// Sets each row's checkbox from Trending_Visible of the setting at the same position.
        /// Setting Checked raises ItemCheck, so m_Initializing is held around the loop.
        /// </summary>
        private void initCheckboxes() {
            m_Initializing = true;
            for (int a = 0; a < TrendingSettings.Length; a++) {
                if (((SettingsIfc) m_TrendingTable[a]).GetBoolValue("Trending_Visible")) {
                    Items[a].Checked = true;
                }
                else {
                    Items[a].Checked = false;
                }
            }
            m_Initializing = false;
        }

        /// <summary>
        /// Fills the editor for the last clicked column. For the channel column the list is the
        /// value set of the current OperationMode (0 trending, 1 raw, 2 METAS). For the unit column
        /// it is the units of the value named in the row's channel cell. The entry captured in
        /// SMKClick is preselected, or the first entry when it is not in the list.
        /// </summary>
        private void loadCombobox() {
            CB_TrendingChannels.Items.Clear();
            if (subItemSelected == 2) {
                //Standard Mode
                if (m_SessionSettings.GetIntValue("OperationMode") == 0) {
                    CB_TrendingChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.TRENDING));
                }
                //Raw Mode
                if (m_SessionSettings.GetIntValue("OperationMode") == 1) {
                    CB_TrendingChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
                }
                //METAS Mode
                if (m_SessionSettings.GetIntValue("OperationMode") == 2) {
                    CB_TrendingChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
                }
                if (CB_TrendingChannels.Items.Contains(m_SelectedItem)) {
                    CB_TrendingChannels.SelectedItem = m_SelectedItem;
                }
                else {
                    CB_TrendingChannels.SelectedIndex = 0;
                }
            } 
            if (subItemSelected == 3) {
                DebugOutput.WriteDebugMessage("Selected unit" + m_ListViewItem.SubItems[2].Text, DebugLevel.Detail);
                CB_TrendingChannels.Items.AddRange(m_UnitColl.GetUnitStringSet(
                    m_MeasValColl.GetMeasValByCaption(m_ListViewItem.SubItems[2].Text).MeasValType));
                if (CB_TrendingChannels.Items.Contains(m_SelectedUnit)) {
                    CB_TrendingChannels.SelectedItem = m_SelectedUnit;
                }
                else {
                    CB_TrendingChannels.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Called by the DeviceAgentChanged-event.
        /// Due to the new agent the listview has to be updated as well.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="oldAgent"></param>
        /// <param name="newAgent"></param>
        private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent) {
            // loadCombobox uses subItemSelected and m_ListViewItem from the last click.
            loadCombobox();
            updateStrings();
        }

        /// <summary>
        /// Method used to call updateTrendingTable and updateString from outside.
        /// </summary>
        public void updateTable() {
            // The table has to be rebuilt first, since updateStrings reads the settings by
            // position from it.
            updateTrendingTable();
            updateStrings();
        }

        /// <summary>
        /// Changes the height of the windows according to the resolution.
        /// </summary>
        public void updateHeight(int lMasterwindowHeight) {
            // Example: a master height of 800 gives 800 * 40 / 100 - 3 = 317 pixels.
            Height = (int) ((lMasterwindowHeight * (float) HEIGHT_IN_PERCENT) / 100f) - 3;
        }

        /// <summary>
        ///Sets the column with to the configured value.
        /// </summary>
        /// <param name="Column">Column index, swhich shall be resized.</param>
        /// <param name="with">New width of the column.</param>
        private void setColumnWith(int Column, int with) {
            // Indices outside 0 to 5 are ignored.
            switch (Column) {
                case 0:
                    columnHeader0.Width = with;
                    break;
                case 1:
                    columnHeader1.Width = with;
                    break;
                case 2:
                    columnHeader2.Width = with;
                    break;
                case 3:
                    columnHeader3.Width = with;
                    break;
                case 4:
                    columnHeader4.Width = with;
                    break;
                case 5:
                    columnHeader5.Width = with;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///Sets the column align to the configured value.
        /// </summary>
        /// <param name="Column">Column index, which shall be aligned.</param>
        /// <param name="Align">New align of the column.</param>
        private void setColumnAlign(int Column, HorizontalAlignment Align) {
            // As in setColumnWith, other indices are ignored.
            switch (Column) {
                case 0:
                    columnHeader0.TextAlign = Align;
                    break;
                case 1:
                    columnHeader1.TextAlign = Align;
                    break;
                case 2:
                    columnHeader2.TextAlign = Align;
                    break;
                case 3:
                    columnHeader3.TextAlign = Align;
                    break;
                case 4:
                    columnHeader4.TextAlign = Align;
                    break;
                case 5:
                    columnHeader5.TextAlign = Align;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Re-reads all ten TrendingSettings by index and keys each by its Trending_Position. When
        /// two settings share a position, RowPositonExistsAlreadyException is thrown after the
        /// table has been cleared and partly refilled. The rows later look up positions 0 to 9, so
        /// each of those positions has to be present.
        /// </summary>
        private void updateTrendingTable() {
            m_TrendingTable.Clear();
            for (int a = 0; a < TRENDING_COUNTER; a++) {
                var tmpTrendingSetting = SettingsFactory.GetNamedSettings("TrendingSetting", a);
                var lNewPosition = tmpTrendingSetting.GetIntValue("Trending_Position");
                if (!m_TrendingTable.Contains(lNewPosition))
                    m_TrendingTable.Add(lNewPosition, tmpTrendingSetting);
                else
                {
                    throw new RowPositonExistsAlreadyException(new ExceptionDetails("Trending_Config", "initTrendingTable", m_ResourceManager.GetString("Same Numeric Positions"), "", ExceptionLevel.Error));
                }
            }
        }

        /// <summary>
        /// Rebuilds all rows from m_TrendingTable for the current OperationMode. A saved value
        /// outside that mode's set is replaced by the set's first value and its default unit, and
        /// both are written back to the setting. Switching the mode therefore also changes the
        /// stored configuration.
        /// </summary>
        private void updateStrings() {
            var tmpCollection = new ArrayList();
            if (m_SessionSettings.GetIntValue("OperationMode") == 0) {
                tmpCollection.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.TRENDING));
            }
            if (m_SessionSettings.GetIntValue("OperationMode") == 1) {
                tmpCollection.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
            }
            if (m_SessionSettings.GetIntValue("OperationMode") == 2) {
                tmpCollection.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
            }

            // Header texts come from the resource manager, so a language change refreshes them
            // here.
            columnHeader0.Text = ALL_SELECTOR;
            columnHeader1.Text = ALL_SELECTOR;
            columnHeader2.Text = m_ResourceManager.GetString("Measuring values");
            columnHeader3.Text = m_ResourceManager.GetString("Unit");
            columnHeader4.Text = m_ResourceManager.GetString("Color");
            columnHeader5.Text = m_ResourceManager.GetString("Filter");

            // Clearing the items detaches the row held in m_ListViewItem, and its Index then
            // becomes -1; CMB_Selected_Index_Changed checks for that.
            Items.Clear();
            var tmpStrings = new String[COLUMN_COUNTER];

            for (int a = 0; a < TrendingSettings.Length; a++) {
                var tmpTrendingSetting = (SettingsIfc) m_TrendingTable[a];
                tmpStrings[COLUMN_POSITION] = ALL_SELECTOR;
                // The saved ID is mapped to its MeasurementValue and matched against the mode's
                // set. For example, a value that is only in the raw set takes the else branch in
                // standard mode.
                if (
                    (tmpCollection.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID"))))) {

                    tmpStrings[COLUMN_CHANNEL] =
                        m_MeasValColl.GetMeasVal((MeasurementValueId) tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID")).Caption;
                    tmpStrings[COLUMN_UNIT] =
                        m_UnitColl.GetUnitString((Unit) tmpTrendingSetting.GetIntValue("Trending_Unit_ID"));

                }
                else {
                    tmpStrings[COLUMN_CHANNEL] = tmpCollection[0].ToString();
                    tmpTrendingSetting.SetIntValue("Trending_MeasVal_ID", (int) ((MeasurementValue) tmpCollection[0]).MeasValType, true);

                    tmpStrings[COLUMN_UNIT] =
                        m_UnitColl.GetUnitString(m_UnitColl.GetDefaultUnit((MeasurementValueId) 
                        tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID")));
                    tmpTrendingSetting.SetIntValue("Trending_Unit_ID", (int) m_UnitColl.GetDefaultUnit((MeasurementValueId) 
                        tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID")),true);
                }

                //Fill the column with spaces.
                tmpStrings[COLUMN_COLOR] = "    ";

                Items.Add(new ListViewItem(tmpStrings));
                // With the item style left on, subitems take the row's colours and the colour
                // cell's BackColor would not show.
                Items[a].UseItemStyleForSubItems = false;
                // This reads back the ARGB value that SMKClick stores after the colour dialog.
                Items[a].SubItems[4].BackColor = Color.FromArgb((int)tmpTrendingSetting.GetHexValue("Trending_Color"));
            }
            // The checkboxes are set only after all rows exist, because initCheckboxes indexes
            // Items by position.
            initCheckboxes();
        }

        #region EventHandlers

        /// <summary>
        /// Escape or Enter only hides the editor; the settings change only through
        /// SelectionChangeCommitted.
        /// </summary>
        private void CmbKeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == Convert.ToChar(Keys.Escape) || e.KeyChar == Convert.ToChar(Keys.Return)) {
                CB_TrendingChannels.Hide();
            }
        }

        /// <summary>
        /// Keys are ignored while trending runs. Escape or Enter moves focus back to the list and
        /// clears the selection of the last clicked row.
        /// </summary>
        private void ListviewKeyPress(object sender, KeyPressEventArgs e) {
            if (TrendingUserControl.GetInstance().TrendingInProcess) {
                return;
            }
            if (e.KeyChar == Convert.ToChar(Keys.Escape) || e.KeyChar == Convert.ToChar(Keys.Return)) {
                Focus();
                if (m_ListViewItem != null) {
                    m_ListViewItem.Selected = false;
                }
            }
        }

        /// <summary>
        /// Writes the new visibility only when trending is idle, the change keeps at least one row
        /// visible, and the value differs from the stored one. A refused change is undone by
        /// setting NewValue to the opposite of the attempted value, which for a two-state box is
        /// the current one.
        /// </summary>
        private void Itemcheck_Changed(object sender, ItemCheckEventArgs e) {
            // Only allow changed if not trending and if we don't uncheck the last trending.
            if (!TrendingUserControl.GetInstance().TrendingInProcess && IsTredingUpdateAllowed(e.Index, e.NewValue == CheckState.Checked)) {
                var tmpVisible = (e.NewValue == CheckState.Checked ? true : false);
                var tmpTrendingSetting = (SettingsIfc) m_TrendingTable[e.Index];
                // While initCheckboxes runs, an allowed change still reaches the box, but nothing
                // is written.
                if (!m_Initializing && tmpVisible != tmpTrendingSetting.GetBoolValue("Trending_Visible")) {
                    if (e.NewValue == CheckState.Checked) {
                        tmpTrendingSetting.SetBoolValue("Trending_Visible", true, true);
                    }
                    else {
                        tmpTrendingSetting.SetBoolValue("Trending_Visible", false, true);
                    }
                }
            } else {
                //No change allowed, then reset the change.
                if (e.NewValue == CheckState.Checked) {
                    e.NewValue = CheckState.Unchecked;
                }
                else {
                    e.NewValue = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Checks if the update of the trending checkboxes is allowed.
        /// I. e. Is is NOT allowed to uncheck the last trending row.
        /// </summary>
        private bool IsTredingUpdateAllowed(int trendingIndex, bool enable) {
            int numTrendingsEnabled = 0;
            int enabledTrendingIndex = 0;
            for (int i = 0; i < m_TrendingTable.Count; ++i) {
                if (((SettingsIfc) m_TrendingTable[i]).GetBoolValue("Trending_Visible")) {
                    numTrendingsEnabled++;
                    enabledTrendingIndex = i;
                }
            }
            if (numTrendingsEnabled == 1 && trendingIndex == enabledTrendingIndex) {
                return enable;
            }
            return true;
        }

        /// <summary>
        /// Runs when the user commits a choice in the editor. In the channel column it stores the
        /// value, resets the unit to that value's default and refreshes the sensor highlighter. In
        /// the unit column it stores the unit. Afterwards it writes the choice into the cell, hides
        /// the editor and clears the row selection.
        /// </summary>
        private void CMB_Selected_Index_Changed(object sender, EventArgs e) {
            // Index is -1 when the held row has been removed, for example after updateStrings
            // cleared the items.
            int tmpIndex = m_ListViewItem.Index;
            //No valid row selected, nothing needs to be done.
            if (tmpIndex < 0) {
                return;
            }
            var tmpTrendingSetting = (SettingsIfc) m_TrendingTable[tmpIndex];
            if (subItemSelected == 2) {
                int tmpMeasVal = (int) ((MeasurementValue) CB_TrendingChannels.SelectedItem).MeasValType;
                tmpTrendingSetting.SetIntValue("Trending_MeasVal_ID", tmpMeasVal, true);

                // The channel IDs 36..40 are also written as the device's primary agent. That
                // setting change raises SettingChanged, which rebuilds the rows, so the current
                // row is fetched again.
                if (tmpMeasVal >= 36 && tmpMeasVal <= 40)
                {
                    m_DeviceSettings.SetIntValue("IrmaPrimaryAgentId", tmpMeasVal, true);
                    m_ListViewItem = Items[tmpIndex];
                }

                // The default unit's enum name goes through the resource manager, is shown in the
                // unit cell, and is turned back into an ID with GetUnitId. The stored unit ID
                // therefore comes from the displayed text.
                string tmpUnitString =
                    m_ResourceManager.GetString(
                        m_UnitColl.GetDefaultUnit(((MeasurementValue) CB_TrendingChannels.SelectedItem).MeasValType).ToString());
                m_ListViewItem.SubItems[3].Text =
                                tmpUnitString;
                tmpTrendingSetting.SetIntValue("Trending_Unit_ID",
                    (int) m_UnitColl.GetUnitId(tmpUnitString), true);

                //we have to set the connectors which are shown on the 
                SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Trending).
                    ShowConnectorsDetails((MeasurementValueId) tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID"),
                    (Unit) tmpTrendingSetting.GetIntValue("Trending_Unit_ID"));
            }
            // The unit editor lists unit strings, so the selection is mapped back to an ID by its
            // text.
            if (subItemSelected == 3) {
                tmpTrendingSetting.SetIntValue("Trending_Unit_ID",
                    (int) m_UnitColl.GetUnitId(CB_TrendingChannels.SelectedItem.ToString()), true);
            }

            m_ListViewItem.SubItems[subItemSelected].Text = (CB_TrendingChannels.SelectedItem).ToString();

            CB_TrendingChannels.Hide();

            DebugOutput.WriteDebugMessage("Selected Measurevalue ID: " 
                + tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID")
                , DebugLevel.Standard);
            DebugOutput.WriteDebugMessage("Selected Unit ID: " 
                + tmpTrendingSetting.GetIntValue("Trending_Unit_ID")
                ,DebugLevel.Standard);
            Focus();
            //Unselect the row.
            m_ListViewItem.Selected = false;

            // This call runs for both columns, so a unit change also updates the highlighter.
            SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Trending).
                ShowConnectorsDetails((MeasurementValueId) tmpTrendingSetting.GetIntValue("Trending_MeasVal_ID"),
                (Unit) tmpTrendingSetting.GetIntValue("Trending_Unit_ID"));
        }

        /// <summary>
        /// Leaving the editor without committing discards the choice.
        /// </summary>
        private void CmbFocusOver(object sender, EventArgs e) {
            CB_TrendingChannels.Hide();
        }


        /// <summary>
        /// Uses X from the preceding mouse down to find the clicked column by walking the summed
        /// column widths. Column i matches when its left edge &lt; X &lt; its right edge, which
        /// leaves xLast and xNew as that column's edges. Example with widths 20, 0, 300: X = 150
        /// fails column 0 (0 to 20) and column 1 (20 to 20) and matches column 2 (20 to 320).
        /// </summary>
        public void SMKClick(object sender, EventArgs e) {
            if (!TrendingUserControl.GetInstance().TrendingInProcess) {
                int xCoordinate = X;
                int xLast = 0;
                int xNew = Columns[0].Width;
                // When no column matches, because the point is right of the last column or exactly
                // on a border, the loop reads Columns[i + 1] past the end. The exception is caught
                // and logged, and subItemSelected keeps its earlier value.
                try {
                    for (int i = 0; i < Columns.Count; i++) {
                        if (xCoordinate > xLast && xCoordinate < xNew) {
                            subItemSelected = i;
                            break;
                        }
                        xLast = xNew;
                        xNew = xNew + Columns[i + 1].Width;
                    }
                }
                catch (Exception exc) {
                    DebugOutput.WriteDebugMessage(String.Format("Catched exception {0}", exc.Message), DebugLevel.Standard);
                }

                //We have to update the selected item here
                m_SelectedItem = MeasurementValueCollection.GetInstance().GetMeasValByCaption(m_ListViewItem.SubItems[2].Text);
                m_SelectedUnit = m_ListViewItem.SubItems[3].Text;

                // The editor spans the cell's width at the row's top edge; the second Size
                // assignment fixes its height at 50.
                if (subItemSelected == 2 | subItemSelected == 3) {
                    var tmpRectange = new Rectangle(xLast, m_ListViewItem.Bounds.Y, xNew, m_ListViewItem.Bounds.Bottom);
                    CB_TrendingChannels.Size = new Size(xNew - xLast, m_ListViewItem.Bounds.Bottom - m_ListViewItem.Bounds.Top);
                    CB_TrendingChannels.Size = new Size(xNew - xLast, 50);
                    CB_TrendingChannels.Location = new Point(xLast, m_ListViewItem.Bounds.Y);
                    // loadCombobox relies on subItemSelected and on the values captured just
                    // above.
                    loadCombobox();
                    CB_TrendingChannels.Show();
                    // Mono stacks an editor shown over the list below the list's own item area; adding it again
                    // restacks the list's children, its own controls on top.
                    Controls.Remove(CB_TrendingChannels);
                    Controls.Add(CB_TrendingChannels);
                    CB_TrendingChannels.SelectAll();
                    CB_TrendingChannels.Focus();
                }

                // The colour dialog starts from the cell's colour. Its result is shown in the cell
                // and stored as ARGB in the setting at the row's position.
                if (subItemSelected == 4) {
                    var tmpRectange = new Rectangle(xLast, m_ListViewItem.Bounds.Y, xNew, m_ListViewItem.Bounds.Bottom);
                    m_ListViewItem.SubItems[subItemSelected].BackColor =
                        ColorDialog.getInstance().ShowDialog(m_ListViewItem.SubItems[subItemSelected].BackColor);

                    //update color in the settings
                    ((SettingsIfc) m_TrendingTable[m_ListViewItem.Index]).SetHexValue("Trending_Color", (uint) m_ListViewItem.SubItems[subItemSelected].BackColor.ToArgb(), true);
                }

                // A click on the checkbox column keeps the row selected; clicks elsewhere clear
                // the selection.
                if (subItemSelected != 0) {

                    m_ListViewItem.Selected = false;
                }
                //we have to set the connectors which are shown on the 
                SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Trending).
                    ShowConnectorsDetails(
                        (MeasurementValueId) ((SettingsIfc) m_TrendingTable[m_ListViewItem.Index]).GetIntValue("Trending_MeasVal_ID"),
                        (Unit) ((SettingsIfc) m_TrendingTable[m_ListViewItem.Index]).GetIntValue("Trending_Unit_ID"));
            }
        }

        /// <summary>
        /// Shows a message box on every mouse release while trending runs, while the other handlers
        /// ignore input during that time.
        /// </summary>
        public void SMKMouseUP(object sender, MouseEventArgs e) {
            if (TrendingUserControl.GetInstance().TrendingInProcess) {
                MessageBox.Show(m_ResourceManager.GetString("TrendingStillInProcess"));
            }
        }

        /// <summary>
        /// A press on no row uses the first row with point (1, 1). That point falls in column 0, so
        /// the click that follows opens no editor.
        /// </summary>
        public void SMKMouseDown(object sender, MouseEventArgs e) {
            //Check if the trending is already in process, if so no update is allowed.
            if (!TrendingUserControl.GetInstance().TrendingInProcess) {
                m_ListViewItem = GetItemAt(e.X, e.Y);
                if (m_ListViewItem == null) {
                    m_ListViewItem = Items[0];
                    X = 1;
                    Y = 1;
                }
                else {
                    X = e.X;
                    Y = e.Y;
                }
            }
        }

        #endregion

        #region ClassProperties

        /// <summary>
        /// Backed by FullRowSelect rather than a field, so setting it true turns full-row selection
        /// off. The handlers in this class check TrendingUserControl's flag, not this property.
        /// </summary>
        public bool TrendingInProcess {
            get { return !FullRowSelect; }
            set { FullRowSelect = !value; }
        }

        #endregion

        /// <summary>
        /// Mono lays the column headers out empty when their texts change while the list is hidden
        /// (a language change in the options); laying the list out again when it shows restores them.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible) {
                // An empty BeginUpdate/EndUpdate pair lays the list out again without changing any
                // item.
                BeginUpdate();
                EndUpdate();
            }
        }

        /// <summary>
        /// Called by the settings class if any setting was updated.
        /// </summary>
        /// <param name="sender">Instance of the settings class.</param>
        /// <param name="setting">Name of the changed setting.</param>
        public void SettingChanged(object sender, string setting) {
            switch (setting) {
                case "Language_ID":
                    updateStrings();
                    break;
                case "IrmaPrimaryAgentId":
                    updateStrings();
                    break;
                case "IrmaSecondaryAgentId":
                    updateStrings();
                    break;
                case "OperationMode":
                    updateStrings();
                    break;
            }
        }
    }
}
