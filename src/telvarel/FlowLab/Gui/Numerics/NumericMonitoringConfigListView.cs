/*
 * Shows ten numeric-monitoring settings slots as rows of a details ListView, with a checkbox,
 * channel, unit, setpoint, low limit, high limit and colour column, and writes each edit straight
 * back to that row's settings object. The constructor gets the settings, subscribes to device
 * settings, session settings and device-agent changes, builds the hidden editor controls and the
 * columns, then fills the rows through updateTable. A mouse down records the row and x position,
 * and the click that follows maps that x to a column. The click then opens the shared combo box
 * (channel, unit), the shared text box (setpoint, limits) or the colour dialog. Each handler finds
 * the row's settings through m_NumericMonitoringRowsTable, which is keyed by each slot's position
 * value, so row i belongs to the slot whose position is i. m_Initializing stops checkbox writes
 * while the rows are rebuilt.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Exceptions;
using telvarel.FlowLab.Gui.Numerics;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Numerics
{
    /// <summary>
    /// Einstellungen für das Numeric Monitorings
    /// </summary>
    public class NumericMonitoringConfigListView : ListView, SettingListenerIfc
    {
        #region Definition

        #region Tags

        // Die anzuzeigenden Werten
        private const MeasureValueSets DISPLAYED_MEASURE_SET =
            MeasureValueSets.NUMERIC_MONITORING;
        public const String ALL_SELECTOR = "";
        /// <summary>
        /// Equals the number of column headers and sizes the string array that updateStrings builds
        /// for each row, one entry per subitem.
        /// </summary>
        public const int COLUMN_COUNTER = 7;
        /// <summary>
        /// Number of settings slots, and therefore the number of rows that updateStrings creates
        /// and initCheckboxes walks.
        /// </summary>
        public const int NUMERIC_MONITORING_COUNTER = 10;

        #endregion Tags

        #region Felder

        // Symbolische Namen für die einzelnen Spalten
        private const int COLUMN_VISIBLE = 0;
        /// <summary>
        /// Each index is both the position of its header in Columns and the subitem index of its
        /// cell in a row, so SubItems[COLUMN_UNIT] holds the unit text.
        /// </summary>
        private const int COLUMN_CHANNEL = 1;
        private const int COLUMN_UNIT = 2;
        private const int COLUMN_SETPOINT = 3;
        private const int COLUMN_LIMITLO = 4;
        private const int COLUMN_LIMITHI = 5;
        private const int COLUMN_COLOR = 6;
        
        /// <summary>
        /// Row under the last mouse down, or row 0 when the press hit no row; SMKClick and the
        /// combo commit handler both work on it.
        /// </summary>
        private ListViewItem m_listViewItem;
        /// <summary>
        /// m_listViewItemEdit and m_columnEdit are copied when the text box opens, so its LostFocus
        /// commit writes to the cell it was opened on even if a later mouse down replaces
        /// m_listViewItem.
        /// </summary>
        private ListViewItem m_listViewItemEdit;
        private int m_columnEdit;
        /// <summary>
        /// X coordinate of the last press in the list's client area, read by SMKClick to find the
        /// column.
        /// </summary>
        private int m_mouseDownXPos;
        /// <summary>
        /// m_selectedItem and m_SelectedUnit hold the clicked row's current channel and unit, which
        /// loadCombobox preselects when they are still offered.
        /// </summary>
        private MeasurementValue m_selectedItem;
        private String m_SelectedUnit;
        /// <summary>
        /// Column index found by SMKClick; loadCombobox and the combo commit handler branch on 1
        /// (channel) and 2 (unit).
        /// </summary>
        private int subItemSelected;

        #endregion Felder

        #region Elementfelder

        #region Controls

        private ColumnHeader columnHeader0;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        /// <summary>
        /// A single drop-down serves both the channel and the unit column; loadCombobox refills its
        /// items each time it opens.
        /// </summary>
        private ComboBox CB_NumericChannels = new ComboBox();
        /// <summary>
        /// A single text box serves the setpoint, low limit and high limit columns.
        /// </summary>
        private TextBox TB_EditText = new TextBox();

        #endregion Controls

        private SettingsIfc m_DeviceSettings;
        private SettingsIfc m_SessionSettings;
        private LanguageResourceManager m_ResourceManager;
        private MeasurementValueCollection m_MeasValColl;
        private UnitCollection m_UnitColl;
        /// <summary>
        /// The array is created with element type NumericMonitoringSettings, so storing a settings
        /// object of any other runtime type through the SettingsIfc reference throws
        /// ArrayTypeMismatchException.
        /// </summary>
        private SettingsIfc[] m_NumericMonitoringSettings = new NumericMonitoringSettings[NUMERIC_MONITORING_COUNTER];
        /// <summary>
        /// Shared by the list and both editors so the editor text matches the cell text it covers.
        /// </summary>
        private Font m_Font = new Font("Segoe UI",9, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        /// <summary>
        /// Starts true so that checkbox events raised before the first rows are complete write
        /// nothing; initCheckboxes clears it after its pass.
        /// </summary>
        private bool m_Initializing = true;
        /// <summary>
        /// Keys are boxed int positions. Lookups with an int row index match because boxed ints
        /// compare by value, and an index with no matching position returns null.
        /// </summary>
        private Hashtable m_NumericMonitoringRowsTable = new Hashtable();
      
        #endregion Elementfelder

        #endregion Definition

        #region Konstruktor
        /// <summary>
        /// The argument is the master window height; updateHeight gives the list half of it.
        /// </summary>
        public NumericMonitoringConfigListView( int lMasterwindowheight)
        {
            // Temporary size that initListview replaces and updateHeight adjusts.
            Size = new Size(NUMERIC_MONITORING_COUNTER, NUMERIC_MONITORING_COUNTER);
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_MeasValColl = MeasurementValueCollection.GetInstance();
            m_UnitColl = UnitCollection.getInstance();
            m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            // Registers SettingChanged for device settings; that callback reacts only to the
            // Language_ID and OperationMode names.
            m_DeviceSettings.AddSettingListener(this);
            for (int i = 0; i < m_NumericMonitoringSettings.Length; i++)
            {
                // Slot i is fetched by index, but its position setting, not i, decides which row
                // shows it.
                m_NumericMonitoringSettings[i] = SettingsFactory.GetNamedSettings("NumericMonitoringSetting",i);
            }

            m_SessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
            m_SessionSettings.AddSettingListener(this);
            // Order matters: the editors must be configured before initListview adds them as
            // children, and the columns must exist before updateTable sets header texts and adds
            // rows.
            initCombobox();
            initTextbox();
            initListview();
            // If two slots share a position, updateNumericRowsTable throws
            // RowPositonExistsAlreadyException and it propagates out of the constructor.
            updateTable();
            updateHeight(lMasterwindowheight);
          
            //Automatisch Update der Labelanzeige bei Wechsel des Sensors oder die Units
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(NumericMonitoringConfigListView_DeviceAgentChanged);
        }

        /// <summary>
        /// After a device-agent change the combo items are reloaded for the last selected column,
        /// and the rows are rebuilt so any row whose stored channel is no longer offered falls back
        /// to the first value.
        /// </summary>
        void NumericMonitoringConfigListView_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            loadCombobox();
            updateStrings();
        }

        /// <summary>
        /// 	<para>
        /// Initialisieren der ComboBox
        /// 	</para>
        /// </summary>
        private void initCombobox()
        {
            // Zero size until SMKClick sizes it over the clicked cell.
            CB_NumericChannels.Size = new System.Drawing.Size(0,0);
            CB_NumericChannels.Location = new System.Drawing.Point(0,0);
            // Losing focus only hides the box; nothing is written unless the user commits a
            // choice.
            CB_NumericChannels.LostFocus += new System.EventHandler(CmbFocusOver);
            // SelectionChangeCommitted is raised only for a user's choice, not when loadCombobox
            // sets SelectedItem or SelectedIndex, so preselecting writes no setting.
            CB_NumericChannels.SelectionChangeCommitted += new System.EventHandler(CMB_Selected_Index_Changed);
            CB_NumericChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CmbKeyPress);
            CB_NumericChannels.Font = m_Font;
            // DropDownList restricts the box to listed entries, so SelectedItem is always one of
            // the loaded measurement values or unit strings.
            CB_NumericChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_NumericChannels.Hide();
        }

        private void initTextbox()
        {
            TB_EditText.Size = new System.Drawing.Size(0, 0);
            TB_EditText.Location = new System.Drawing.Point(0, 0);
            // LostFocus is the only path that writes the text; Tab and Return hide the box and
            // move focus, which raises it.
            TB_EditText.LostFocus += new EventHandler(TbEditText_LostFocus);
            TB_EditText.KeyPress += new KeyPressEventHandler(TB_EditText_KeyPress);
            TB_EditText.Font = m_Font;
            TB_EditText.Hide();
        }

        /// <summary>
        /// 	<para>
        /// Initialisieren der Listview
        /// 	</para>
        /// </summary>
        private void initListview()
        {
            // Element zur Kollektion hinzufügen
            this.Controls.AddRange(new Control[]{CB_NumericChannels});
            // As child controls the editors are placed in the list's client coordinates, the same
            // space as item Bounds and the stored mouse x.
            this.Controls.AddRange(new Control[] { TB_EditText });

            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            // Headers are added in COLUMN_* order so column index and subitem index agree.
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader0,
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6});

            // Docking to the bottom makes the width follow the parent; the height comes from
            // updateHeight.
            Dock = System.Windows.Forms.DockStyle.Bottom;
            Font = m_Font;
            Name = "NumericMonitoringConfigListview";
            Size = new System.Drawing.Size(NUMERIC_MONITORING_COUNTER, 300);
            TabIndex = 0;
            View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            // MouseDown arrives before Click; SMKMouseDown stores the row and x position that
            // SMKClick then reads.
            MouseDown += new System.Windows.Forms.MouseEventHandler(this.SMKMouseDown);
            KeyPress += new KeyPressEventHandler(ListviewKeyPress);
            // ItemCheck is raised before Checked changes, so the handler must read e.NewValue
            // rather than the item.
            ItemCheck += new ItemCheckEventHandler(Itemcheck_Changed);



           
            Click += new System.EventHandler(this.SMKClick);
            GridLines = true;
            // The checkbox is drawn in the first column, which is why COLUMN_VISIBLE gets an empty
            // header and a width of 25.
            CheckBoxes = true;

            setColumnAlign(COLUMN_VISIBLE, HorizontalAlignment.Left);
            setColumnAlign(COLUMN_CHANNEL, HorizontalAlignment.Left);
            setColumnAlign(COLUMN_UNIT, HorizontalAlignment.Left);
            setColumnAlign(COLUMN_SETPOINT, HorizontalAlignment.Right);
            setColumnAlign(COLUMN_LIMITLO, HorizontalAlignment.Right);
            setColumnAlign(COLUMN_LIMITHI, HorizontalAlignment.Right);
            setColumnAlign(COLUMN_COLOR, HorizontalAlignment.Center);
            // With these widths the column edges are 0–25, 25–185, 185–261, 261–349, 349–437,
            // 437–525 and 525–585, the ranges SMKClick tests against.
            setColumnWith(COLUMN_VISIBLE, 25);
            setColumnWith(COLUMN_CHANNEL, 160);
            setColumnWith(COLUMN_UNIT, 76);
            setColumnWith(COLUMN_SETPOINT, 88);
            setColumnWith(COLUMN_LIMITLO, 88);
            setColumnWith(COLUMN_LIMITHI, 88);
            setColumnWith(COLUMN_COLOR, 60);

        }

        /// <summary>
        /// Setting Checked raises ItemCheck, so the flag keeps Itemcheck_Changed from writing the
        /// values just read back to the settings.
        /// </summary>
        private void initCheckboxes()
        {
            // Das Laden wird hier als aktiv signalisiert
            // z.B. so dass die Werte nicht sofort geschrieben werden

            m_Initializing = true;
            // Assumes one row per slot at Items[i], as updateStrings creates them, and reads the
            // slot whose position is i.
            for (int i = 0; i < m_NumericMonitoringSettings.Length; i++)
            {
                if (((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetBoolValue("NumMonitoring_Visible"))
                {
                    Items[i].Checked = true;

                }
                else
                {
                    Items[i].Checked = false;
                }
            }
            // wieder ausschalten
            m_Initializing = false;


        }

        /// <summary>
        /// 	<para>
        /// Kombobox mit den anzuzeigenden Werten laden
        /// 	</para>
        /// </summary>
        private void loadCombobox()
        {
            // The same combo is reused for channels and units, so old entries are always dropped
            // first.
            CB_NumericChannels.Items.Clear();
            // OperationMode picks the offered set: 0 the numeric-monitoring values, 1 the raw-mode
            // values, 2 the METAS values.
            if (subItemSelected == 1)
            {
                if (m_SessionSettings.GetIntValue("OperationMode") == 0)
                {
                    CB_NumericChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.NUMERIC_MONITORING));
                }
                if (m_SessionSettings.GetIntValue("OperationMode") == 1)
                {
                    CB_NumericChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
                }
                if (m_SessionSettings.GetIntValue("OperationMode") == 2)
                {
                    CB_NumericChannels.Items.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
                }
                // Preselects the row's current channel when it is in the loaded set, otherwise the
                // first entry.
                if (CB_NumericChannels.Items.Contains(m_selectedItem))
                {
                    CB_NumericChannels.SelectedItem = m_selectedItem;

                }
                else
                {
                    CB_NumericChannels.SelectedIndex = 0;

                }
            }

            if (subItemSelected == 2)
            {
                DebugOutput.WriteDebugMessage("Selected unit" + m_listViewItem.SubItems[1].Text, DebugLevel.Detail);
                // Offers only the units for the measurement type of the row's current channel,
                // found by looking up the caption shown in column 1.
                CB_NumericChannels.Items.AddRange(m_UnitColl.GetUnitStringSet(m_MeasValColl.GetMeasValByCaption(m_listViewItem.SubItems[1].Text).MeasValType));
                // Matches the row's current unit text against the loaded unit strings, otherwise
                // selects the first unit.
                if (CB_NumericChannels.Items.Contains(m_SelectedUnit))
                {
                    CB_NumericChannels.SelectedItem = m_SelectedUnit;
                }
                else
                {
                    CB_NumericChannels.SelectedIndex = 0;
                }
            }




        }

        /// <summary>
        /// Aktualisiert alle Tabellen der Numeric-Channels/Numeric-Rows Listenansicht
        /// </summary>
        public void updateTable()
        {
            // The position table must be rebuilt first because updateStrings reads every row's
            // settings from it.
            updateNumericRowsTable();
            updateStrings();

        }

        public void updateHeight(int lMasterwindowHeight)
        {

            // Integer truncation after halving, e.g. a master height of 601 gives 300.
            this.Height = (int)(lMasterwindowHeight / 2f);

        }

        private void setColumnWith(int Column, int with)
        {
            // A column index outside the seven constants matches no case and changes nothing;
            // setColumnAlign behaves the same way.
            switch (Column)
            {
                case COLUMN_VISIBLE:
                    columnHeader0.Width = with;
                    break;
                case COLUMN_CHANNEL:
                    columnHeader1.Width = with;
                    break;
                case COLUMN_UNIT:
                    columnHeader2.Width = with;
                    break;
                case COLUMN_SETPOINT:
                    columnHeader3.Width = with;
                    break;
                case COLUMN_LIMITLO:
                    columnHeader4.Width = with;
                    break;
                case COLUMN_LIMITHI:
                    columnHeader5.Width = with;
                    break;
                case COLUMN_COLOR:
                    columnHeader6.Width = with;
                    break;
            }

        }

        private void setColumnAlign(int Column, HorizontalAlignment Align)
        {
            switch (Column)
            {
                case COLUMN_VISIBLE:
                    columnHeader0.TextAlign = Align;
                    break;
                case COLUMN_CHANNEL:
                    columnHeader1.TextAlign = Align;
                    break;
                case COLUMN_UNIT:
                    columnHeader2.TextAlign = Align;
                    break;
                case COLUMN_SETPOINT:
                    columnHeader3.TextAlign = Align;
                    break;
                case COLUMN_LIMITLO:
                    columnHeader4.TextAlign = Align;
                    break;
                case COLUMN_LIMITHI:
                    columnHeader5.TextAlign = Align;
                    break;
                case COLUMN_COLOR:
                    columnHeader6.TextAlign = Align;
                    break;
            }
        }


        /// <summary>
        /// Aktualisiert die Listview-Object für die Eigenschaften des numeric-Rows
        /// </summary>
        private void updateNumericRowsTable()
        {
            // Rebuilt from scratch so a changed position setting moves the slot to its new row.
            m_NumericMonitoringRowsTable.Clear();

            // Re-fetches every slot by index and reads its position, which becomes the row number.
            for (int i = 0; i < NUMERIC_MONITORING_COUNTER; i++)
            {
                SettingsIfc numericMonitoringSettings = SettingsFactory.GetNamedSettings("NumericMonitoringSetting", i);
                int id = numericMonitoringSettings.GetIntValue("NumMonitoring_Position");
                // Position values must be unique; a duplicate throws, leaving the table with only
                // the slots read so far.
                if (m_NumericMonitoringRowsTable.Contains(id) == false)
                {
                    m_NumericMonitoringRowsTable.Add(id, numericMonitoringSettings);
                }
                else
                {
                    // The message text comes from the resource manager, so it follows the current
                    // language.
                    String messageCaption = m_ResourceManager.GetString("Same Numeric Positions");
                    throw new RowPositonExistsAlreadyException(new ExceptionDetails("NumericMoitoring_Config","initNumericRowsTable",messageCaption, "",ExceptionLevel.Error));
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Stringeinträge für die mehrsprachige Oberfläche der Listview
        /// </summary>
        private void updateStrings()
        {
            // Collects the values offered in the current mode, to test whether each row's stored
            // channel is still available.
            ArrayList Values = new ArrayList();
            if (m_SessionSettings.GetIntValue("OperationMode") == 0)
            {
                Values.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.NUMERIC_MONITORING));
            }
            if (m_SessionSettings.GetIntValue("OperationMode") == 1)
            {
                Values.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.RAWMODE));
            }
            if (m_SessionSettings.GetIntValue("OperationMode") == 2)
            {
                Values.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS));
            }


            // Header texts are read again from the resource manager, so a language change relabels
            // the columns.
            columnHeader0.Text = "";
            columnHeader1.Text = m_ResourceManager.GetString("Monitoring values");
            columnHeader2.Text = m_ResourceManager.GetString("Unit");
            columnHeader3.Text = m_ResourceManager.GetString("Setpoint");
            columnHeader4.Text = m_ResourceManager.GetString("LimitLo");
            columnHeader5.Text = m_ResourceManager.GetString("LimitHi");
            columnHeader6.Text = m_ResourceManager.GetString("Color");

            // All rows are removed and rebuilt; strArr is reused, and the ListViewItem(string[])
            // constructor creates its own subitems from the strings.
            this.Items.Clear();

            String[] strArr = new String[COLUMN_COUNTER];
            for (int i = 0; i < m_NumericMonitoringSettings.Length; i++)
            {
                // Visible  
                strArr[0] = "";

                // Monitoring Values
                if (Values.Contains(m_MeasValColl.GetMeasVal((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetIntValue("NumMonitoring_MeasVal_ID"))))
                {
                    strArr[1] = m_MeasValColl.GetMeasVal((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetIntValue("NumMonitoring_MeasVal_ID")).Caption;

                    //Unit
                    strArr[2] = m_UnitColl.GetUnitString((Unit)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetIntValue("NumMonitoring_Unit_ID"));


                    // Setpoint
                    strArr[3] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_Setpoint");


                    // Limit Low
                    strArr[4] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_LimitLo");

                    // Limit High
                    strArr[5] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_LimitHi");
                }
                //Existieren die angegebenen Parameter nicht mehr wird der erste Eintrag angewendet
                else
                {
                    //Setzt User-Settings auf den Defaultwert
                    strArr[1] = Values[0].ToString();
                    ((SettingsIfc)m_NumericMonitoringRowsTable[i]).SetIntValue("NumMonitoring_MeasVal_ID", (int)((MeasurementValue)Values[0]).MeasValType, true);
                    // Fallback example: after a mode change, a row whose channel is missing from
                    // the new set shows the set's first value and that value's default unit, and
                    // both ids are written to the slot.
                    strArr[2] = m_UnitColl.GetUnitString(m_UnitColl.GetDefaultUnit((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetIntValue("NumMonitoring_MeasVal_ID")));
                    ((SettingsIfc)m_NumericMonitoringRowsTable[i]).SetIntValue("NumMonitoring_Unit_ID", (int)m_UnitColl.GetDefaultUnit((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetIntValue("NumMonitoring_MeasVal_ID")),true);                    

                    strArr[3] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_Setpoint");
                    strArr[4] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_LimitLo");
                    strArr[5] = ((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetStringValue("NumMonitoring_LimitHi");
                }
                // Farbe
                strArr[6] = "    ";



               
                    
                    this.Items.Add(new ListViewItem(strArr));
                    // Subitem background colours are drawn only when the item style is not applied
                    // to all subitems.
                    this.Items[i].UseItemStyleForSubItems = false;
                    // The stored hex value is cast to int and read as an ARGB colour.
                    this.Items[i].SubItems[6].BackColor = Color.FromArgb((int)((SettingsIfc)m_NumericMonitoringRowsTable[i]).GetHexValue("NumMonitoring_Color"));
             
                
            
            }
            // Runs after all rows exist because it sets Items[i].Checked for every slot.
            initCheckboxes();
        }

        private void CmbKeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape and Return close the drop-down without writing; only a committed selection
            // changes settings.
            if (e.KeyChar==(Convert.ToChar(Keys.Escape))
              ||e.KeyChar==Convert.ToChar(Keys.Return))
            {
                CB_NumericChannels.Hide();
            }
        }

        private void ListviewKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Convert.ToChar(Keys.Escape))
              || e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Escape or Return returns focus to the list and clears the row highlight.
                Focus();
                // m_listViewItem is set by SMKMouseDown(), so it is null until a mouse down has
                // happened.
                if (m_listViewItem != null)
                {
                    m_listViewItem.Selected = false;
                }
            }
        }

        /// <summary>
        /// Wert der Checkboxen wird geändert außer, wenn der ListView oder einzelne Rows gerade geladen werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Itemcheck_Changed(object sender, ItemCheckEventArgs e)
        {
            bool state;
            // Derived from the new state, since Checked still holds the old one while ItemCheck
            // runs.
            if (e.NewValue == CheckState.Checked)
            {
                state = true;
            }
            else
            {
                state = false;
            }

            // Ignored while rows are being rebuilt, so loading checkbox states writes nothing
            // back.
            if (m_Initializing == false)
            {
                //Nur Änderung zulassen, falls Checkbox-Status des UI-Elements von dem des zugrunde liegenden Objekts abweicht.
                if (state != ((SettingsIfc)m_NumericMonitoringRowsTable[e.Index]).GetBoolValue("NumMonitoring_Visible"))
                {
                    // Reached only when the new state differs from the stored one, so
                    // programmatically setting the stored value causes no write.
                    if (e.NewValue == CheckState.Checked)
                    {
                        ((SettingsIfc)m_NumericMonitoringRowsTable[e.Index]).SetBoolValue("NumMonitoring_Visible", true, true);
                    }
                    else
                    {
                        ((SettingsIfc)m_NumericMonitoringRowsTable[e.Index]).SetBoolValue("NumMonitoring_Visible", false, true);
                    }



                }
            }
        }

        private void CMB_Selected_Index_Changed(object sender, System.EventArgs e)
        {
            //Auswahl der Zahl der Listview, der gerade geändert wird
            int index = m_listViewItem.Index;
            if (index < 0)
            {
                return;
            }


            // A channel change also resets the unit: the default unit's enum name is translated by
            // the resource manager, shown in column 2 and turned back into a unit id by GetUnitId
            // before it is stored.
            if (subItemSelected == 1) // Items in der 2. Spalte numeric Channel
            {
                ((SettingsIfc)m_NumericMonitoringRowsTable[index]).SetIntValue("NumMonitoring_MeasVal_ID", (int)((MeasurementValue)(CB_NumericChannels.SelectedItem)).MeasValType, true);
                
                //Units automatisch an sensor anpassen wenn Channel geändert wird
                String UnitBuff = m_ResourceManager.GetString(m_UnitColl.GetDefaultUnit(((MeasurementValue)(CB_NumericChannels.SelectedItem)).MeasValType).ToString());
                m_listViewItem.SubItems[2].Text = UnitBuff;
                ((SettingsIfc)m_NumericMonitoringRowsTable[index]).SetIntValue("NumMonitoring_Unit_ID", (int)m_UnitColl.GetUnitId(UnitBuff), true);
                              

                //messages to SensorConnectorhighlighter
                SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).ShowConnectorsDetails((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_MeasVal_ID"),(Unit)((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_Unit_ID"));
            }
            // A unit change stores the id that GetUnitId finds for the chosen unit string.
            if (subItemSelected == 2) // Items in der 3. Spalte Unit
            {
               ((SettingsIfc)m_NumericMonitoringRowsTable[index]).SetIntValue("NumMonitoring_Unit_ID",(int)m_UnitColl.GetUnitId(CB_NumericChannels.SelectedItem.ToString()),true);
               
            }
            // The chosen entry's ToString text replaces the cell text for both the channel and the
            // unit column.
            m_listViewItem.SubItems[subItemSelected].Text = CB_NumericChannels.SelectedItem.ToString();
            CB_NumericChannels.Hide();
            DebugOutput.WriteDebugMessage("Selected Monitoring value ID: " + ((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_MeasVal_ID"), DebugLevel.Standard);
            DebugOutput.WriteDebugMessage("Selected Unit ID: " + ((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_Unit_ID"), DebugLevel.Standard);
            // Focus returns to the list and the row is deselected so the cell colours are visible
            // again.
            this.Focus();
            m_listViewItem.Selected = false;
            // The highlighter gets the ids now stored in the slot, so it reflects the committed
            // channel and unit.
            SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).ShowConnectorsDetails((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_MeasVal_ID"), (Unit)((SettingsIfc)m_NumericMonitoringRowsTable[index]).GetIntValue("NumMonitoring_Unit_ID"));
        }

        private void CmbFocusOver(object sender, System.EventArgs e)
        {
            // Closes the drop-down whenever it loses focus; the selection is written only by the
            // commit handler.
            CB_NumericChannels.Hide();
        }

        private void TbEditText_LostFocus(object sender, EventArgs e)
        {
            String paramToChgStr;

            // Maps the edited column to its setting key; SMKClick opens the text box only for the
            // setpoint and the two limit columns.
            switch (m_columnEdit)
            {
                case COLUMN_SETPOINT: paramToChgStr = "NumMonitoring_Setpoint"; break;
                case COLUMN_LIMITLO: paramToChgStr = "NumMonitoring_LimitLo"; break;
                case COLUMN_LIMITHI: paramToChgStr = "NumMonitoring_LimitHi"; break;
                default: paramToChgStr = "";break;
            }

            // The text is shown and stored as a string as typed, without numeric parsing.
            m_listViewItemEdit.SubItems[m_columnEdit].Text = TB_EditText.Text;
            ((SettingsIfc)m_NumericMonitoringRowsTable[m_listViewItemEdit.Index]).SetStringValue(paramToChgStr,TB_EditText.Text,true);
            TB_EditText.Hide();
        }
        private void TB_EditText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab oder Enter: Aktualisieren
            if ( e.KeyChar == (Convert.ToChar(Keys.Tab)) || e.KeyChar == Convert.ToChar(Keys.Return) )
            {
                // Suppresses the Tab or Return character; moving focus to the list raises
                // LostFocus, which commits the text.
                e.Handled = true;
                TB_EditText.Hide();
                Focus();
            }

            // Nicht Keypresses durchlassen.  Erlaubt sind nur
            
            // Ziffern -.,:
            else if (Char.IsNumber(e.KeyChar)
                     || e.KeyChar == Convert.ToChar("-")
                     || e.KeyChar == Convert.ToChar(".")
                     || e.KeyChar == Convert.ToChar(",")
                     || e.KeyChar == Convert.ToChar(":")
                     
            // backspace löschen
                     || e.KeyChar == Convert.ToChar(Keys.Back))
            {
                // Characters are checked one at a time, so their order is not checked;
                // Char.IsNumber also accepts Unicode numeric characters beyond 0–9.
                e.Handled = false;
            }

            // Rest ist nicht erlaubt
            else
            {
                 // Every other key is swallowed.
                 e.Handled = true;
            }
        }

        

        /// <summary>
        /// 	<para>
        /// Ausführen, wenn Maus geklickt wird
        /// 	</para>
        /// </summary>
        /// <param name="sender">
        /// 	<para>
        /// Das auslösende Objekt (des Ereignis)
        /// 	</para>
        /// </param>
        /// <param name="e">
        /// 	<para>
        /// Parameter des auslösenden Eregnisses
        /// 	</para>
        /// </param>
        public void SMKClick(object sender, System.EventArgs e)
        {
            // Veränderbar Listviewitem
            Int32 lowerbound = m_mouseDownXPos; //Maus-down x-position

            // The scan walks column edges from the left; after the loop xGrenzeL and xGrenzeH hold
            // the matched column's left and right edges, which position the editors.
            Int32 xGrenzeL = 0; //x-Koordinate linke Begrenzung
            Int32 xGrenzeH = Columns[0].Width; //x-Koordinate rechte Begrenzung

            //für jede Spalte von links her prüfen ob Spalte erreicht
            try
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    // Strict comparisons on both edges. Example: x = 200 misses 0–25 and 25–185,
                    // then falls in 185–261, so subItemSelected becomes 2 (unit).
                    if (lowerbound > xGrenzeL & lowerbound < xGrenzeH)
                    {
                        subItemSelected = i;
                        break; //abbruch
                    }
                    xGrenzeL = xGrenzeH;
                    xGrenzeH = xGrenzeH + Columns[i + 1].Width;
                }
            }
            catch (Exception e1)
            {
                DebugOutput.WriteDebugMessage(string.Format("Catched exception {0}", e1.Message), DebugLevel.Standard);
            }

            //Auslesen der zum mouse-down ausgewählten Zeile
            m_selectedItem = MeasurementValueCollection.GetInstance().GetMeasValByCaption(m_listViewItem.SubItems[1].Text);
            m_SelectedUnit = m_listViewItem.SubItems[2].Text;
          

            // Channel oder Unit
            if (subItemSelected == COLUMN_CHANNEL | subItemSelected == COLUMN_UNIT)
            {
                
                
                //ListviewItem
                Rectangle rect = new Rectangle(xGrenzeL, m_listViewItem.Bounds.Y, xGrenzeH, m_listViewItem.Bounds.Bottom);

                CB_NumericChannels.Size = new System.Drawing.Size((xGrenzeH - xGrenzeL), (m_listViewItem.Bounds.Bottom - m_listViewItem.Bounds.Top));
                CB_NumericChannels.Size = new System.Drawing.Size((xGrenzeH - xGrenzeL), 50);//Size der Dropdown-Liste mittels Konstante feil weil nbt jedes Design die Höhe des Dropdown verändert
                // Placed at the matched column's left edge and the row's top, in the list's client
                // coordinates.
                CB_NumericChannels.Location = new System.Drawing.Point(xGrenzeL, m_listViewItem.Bounds.Y);

                // Loads items before showing; it relies on subItemSelected set by the scan above.
                loadCombobox();
                CB_NumericChannels.Show();
                // Mono stacks an editor shown over the list below the list's own item area; adding it again
                // restacks the list's children, its own controls on top.
                Controls.Remove(CB_NumericChannels);
                Controls.Add(CB_NumericChannels);
                CB_NumericChannels.SelectAll();
                // Focus lets a later LostFocus close the drop-down.
                CB_NumericChannels.Focus();
            }

            if (subItemSelected == COLUMN_SETPOINT | subItemSelected == COLUMN_LIMITLO | subItemSelected == COLUMN_LIMITHI)
            {
                m_listViewItemEdit = m_listViewItem;
                m_columnEdit = subItemSelected;

                Rectangle rect = new Rectangle(xGrenzeL, m_listViewItemEdit.Bounds.Y, xGrenzeH, m_listViewItemEdit.Bounds.Bottom);

                TB_EditText.Size = new System.Drawing.Size((xGrenzeH - xGrenzeL), (m_listViewItemEdit.Bounds.Bottom - m_listViewItemEdit.Bounds.Top));
                TB_EditText.Location = new System.Drawing.Point(xGrenzeL, m_listViewItemEdit.Bounds.Y);
                // Prefills the editor with the current cell text so an unchanged commit writes the
                // same value back.
                TB_EditText.Text = m_listViewItemEdit.SubItems[m_columnEdit].Text;

                TB_EditText.Show();
                // Mono stacks an editor shown over the list below the list's own item area; adding it again
                // restacks the list's children, its own controls on top.
                Controls.Remove(TB_EditText);
                Controls.Add(TB_EditText);
                // Focus is required so that leaving the box raises the LostFocus commit.
                TB_EditText.Focus();

            }

            // Color
            if (subItemSelected == COLUMN_COLOR)
            {

                Rectangle rect = new Rectangle(xGrenzeL, m_listViewItem.Bounds.Y, xGrenzeH, m_listViewItem.Bounds.Bottom);


                //Auslesen der Farbe über Singleton des Colordialogs
                m_listViewItem.SubItems[subItemSelected].BackColor = ColorDialog.getInstance().ShowDialog(m_listViewItem.SubItems[subItemSelected].BackColor);
                ((SettingsIfc)m_NumericMonitoringRowsTable[m_listViewItem.Index]).SetHexValue("NumMonitoring_Color", (uint)m_listViewItem.SubItems[subItemSelected].BackColor.ToArgb(), true);

            }                       
            

            // Only a click in the checkbox column keeps the row selected.
            if (subItemSelected != 0)
            {
                m_listViewItem.Selected = false; //nicht Checkbox am Anfang der Spalte ausgewählt? (es ist z.B: Channel)
            }

            //Messages to SensorConnectorHighlighter
            SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).ShowConnectorsDetails((MeasurementValueId)((SettingsIfc)m_NumericMonitoringRowsTable[m_listViewItem.Index]).GetIntValue("NumMonitoring_MeasVal_ID"),(Unit) ((SettingsIfc)m_NumericMonitoringRowsTable[m_listViewItem.Index]).GetIntValue("NumMonitoring_Unit_ID"));
        }

        /// <summary>
        /// 	<para>
        /// Ausführen, wenn Maustaste gedrückt wird
        /// 	</para>
        /// </summary>
        /// <param name="sender">
        /// 	<para>
        /// Das auslösende Objekt (des Ereignis)
        /// 	</para>
        /// </param>
        /// <param name="e">
        /// 	<para>
        /// Parameter des auslösenden Ereignisses
        /// 	</para>
        /// </param>
        public void SMKMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // GetItemAt finds the row under the point in client coordinates.
            m_listViewItem = this.GetItemAt(e.X, e.Y);
            if (m_listViewItem == null)
            { 
                m_listViewItem = Items[0]; //Um die Funktion zu verhindern bei Klick ausserhalb der Kollektion./. Exeption folgt
                m_mouseDownXPos = 1;  //Speichern des Xpos. damit wird evtl. eine falsche Zuordnung getätigt, wird allerdings durch eine andere Tatsache wieder behoben.
                // With x = 1 the following click falls in column 0 (0 < 1 < 25), so no editor
                // opens, and the highlighter is updated for row 0.
                return;
            }
            // Kept for SMKClick, which has no position of its own.
            m_mouseDownXPos = e.X;
           
         }
        #endregion Konstruktor

        #region Methods öffentlich

        /// <summary>
        /// Mono lays the column headers out empty when their texts change while the list is hidden
        /// (a language change in the options); laying the list out again when it shows restores them.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // An empty BeginUpdate/EndUpdate pair triggers a relayout without changing any
                // items.
                BeginUpdate();
                EndUpdate();
            }
        }

        /// <summary>
        /// 	<para>
        /// Behandlung des Änderungevents einer Einstellung
        /// 	</para>
        /// </summary>
        /// <param name="sender">
        /// 	<para>
        /// Das auslösende Objekt (des Events)
        /// 	</para>
        /// </param>
        /// <param name="setting">
        /// 	<para>
        /// Der Einstellungenenumerator (welche Einstellung hat sich geändert)
        /// 	</para>
        /// </param>
        public void SettingChanged(object sender, string setting)
        {
            
            // A language change relabels the headers and rows; an OperationMode change also
            // switches the offered value set, so rows whose channel is not in the new set fall
            // back to its first value. Other setting names are ignored.
            if (setting == "Language_ID")
            {
                updateStrings();
            }
            else if (setting == "OperationMode")
            {
                updateStrings();
                
            }

            
            
        }

        #endregion Methods öffentlich
    }
}
