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

namespace telvarel.FlowLab.Gui.Numerics
{
    /// <summary>
    /// Defines a list of configuration items for the Numerics.
    /// </summary>
    public class NumericConfigListView : ListView, SettingListenerIfc
    {

		#region --- Member Variables ---

		/// <summary>
        /// Defines the measurements to be configured in the Numerics.
        /// </summary>
        private const MeasureValueSets DISPLAYED_MEASURE_SET = MeasureValueSets.NUMERIC_MEASURE;

        /// <summary>
        /// Defines the number for the "all" selector in the numeric config.
        /// </summary>
        public const string ALL_SELECTOR = "";
        /// <summary>
        /// Defines the number of colomns in the numeric config.
        /// </summary>
        public const int COLUMN_COUNTER = 7;
        /// <summary>
        /// Defines the number of rows in the numeric config.
        /// </summary>
        public const int NUMERIC_COUNTER = 10;
        /// <summary>
        /// These indices must match the order of headers in InitListview and of the strings built
        /// in UpdateStrings.
        /// </summary>
        private const int COLUMN_VISIBLE = 0;
        private const int COLUMN_CHANNEL = 1;
        private const int COLUMN_UNIT = 2;
        private const int COLUMN_SETPOINT = 3;
        private const int COLUMN_LIMITLO = 4;
        private const int COLUMN_LIMITHI = 5;
        private const int COLUMN_COLOR = 6;

        /// <summary>
        /// Contains the settings of the numeric rows.
        /// </summary>
        private readonly SettingsIfc[] m_numericSettings = new NumericSettings[NUMERIC_COUNTER];

        /// <summary>
        /// Defines the combobox used to edit channels and units.
        /// </summary>
        private readonly ComboBox m_cbNumericChannels = new ComboBox();

        /// <summary>
        /// Defines the currently selected listview item.
        /// </summary>
        private ListViewItem m_listViewItem;

        /// <summary>
        /// Defines the currently selected listview item. Need to be seperated because of concurrency issues
        /// </summary>
        private ListViewItem m_listViewItemEdit;

        /// <summary>
        /// Defines the selected edit-column. Need to be seperated because of concurrency issues
        /// </summary>
        private int m_columnEdit;

        /// <summary>
        /// Defines the current text setting for elements in the list of measurement units.
        /// </summary>
        private readonly Font m_font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Defines the current mouse down horizontal position.
        /// </summary>
        private int m_mouseDownPosX;

        /// <summary>
        /// Defines the current mouse down vertical position.
        /// </summary>
        private int m_mouseDownPosY;

        /// <summary>
        /// Defines the currently selected combo box item as a measuring value.
        /// </summary>
        /// <value>
        /// The measurement value for the item.
        /// </value>
        private MeasurementValue m_selectedItem;

        /// <summary>
        /// Defines the currently selected combo box item as a unit value.
        /// </summary>
        /// <value>
        /// The unit value for the item.
        /// </value>
        private string m_selectedUnit;

        /// <summary>
        /// Defines the subitem selection.
        /// </summary>
        private int m_subItemSelected;

		private ColumnHeader m_columnHeader0;
		private ColumnHeader m_columnHeader1;
		private ColumnHeader m_columnHeader2;
		private ColumnHeader m_columnHeader3;
		private ColumnHeader m_columnHeader4;
		private ColumnHeader m_columnHeader5;
		private ColumnHeader m_columnHeader6;

		/// <summary>
		/// Defines the textbox view
		/// </summary>
        private readonly TextBox m_tbEditText = new TextBox();

        private readonly SettingsIfc m_deviceSettings;
        private readonly SettingsIfc m_sessionSettings;

        private readonly LanguageResourceManager m_resourceManager;
        private readonly MeasurementValueCollection m_measValCollection;
        private readonly UnitCollection m_unitCollection;

        /// <summary>
        /// Prevents writing back the check state while the checkboxes are initialized.
        /// </summary>
        private bool m_initializing = true;

        /// <summary>
        /// Contains the numeric row settings, keyed by their position.
        /// </summary>
        private readonly Hashtable m_numericRowsTable = new Hashtable();


        #endregion



        #region --- Construction and Destruction ---

        /// <summary>
        /// Constructor for the NumericConfigListView. Will initialize all variables and register as a panel.
        /// </summary>
        public NumericConfigListView(int lMasterwindowheight)
        {
            // This is only an initial size. InitListview and UpdateHeight overwrite it.
            Size = new Size(NUMERIC_COUNTER, NUMERIC_COUNTER);
            m_resourceManager = LanguageResourceManager.GetInstance();
            m_measValCollection = MeasurementValueCollection.GetInstance();
            m_unitCollection = UnitCollection.getInstance();
            m_deviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            m_deviceSettings.AddSettingListener(this);

            MeasurementValueCollection.GetInstance().MeasurementValueCollectionUpdateRequired += OnMeasurementValueCollectionUpdateRequired;
            // These per-index settings define the row count. The displayed rows instead come from
            // m_numericRowsTable, keyed by position.
            for (int i = 0; i < m_numericSettings.Length; i++)
            {
                m_numericSettings[i] = SettingsFactory.GetNamedSettings("NumericSetting", i);
            }
			m_sessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
			m_sessionSettings.AddSettingListener(this);
			// The editors must be initialized before InitListview adds them to Controls. The
			// column headers must exist before UpdateTable sets their text, and UpdateTable also
			// needs m_sessionSettings.
			InitCombobox();
            InitTextbox();
			InitListview();
            UpdateTable();
            UpdateHeight(lMasterwindowheight);

            DeviceProxy.GetInstance().DeviceAgentChanged += NumericConfigListView_DeviceAgentChanged;
        }

        /// <summary>
        /// Agent changes can alter captions, so the rows are rebuilt.
        /// </summary>
        private void NumericConfigListView_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            UpdateStrings();
        }

        /// <summary>
        /// Called when measurement value collection has been updated (language change?)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void OnMeasurementValueCollectionUpdateRequired(object sender, EventArgs eventArgs)
        {
            // The combobox is reloaded before the rows are rebuilt, so both use the refreshed
            // captions.
            LoadCombobox();
            UpdateStrings();
        }

        #endregion



        #region --- Methods ---

        /// <summary>
        /// Mono lays the column headers out empty when their texts change while the list is hidden
        /// (a language change in the options); laying the list out again when it shows restores them.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                BeginUpdate();
                EndUpdate();
            }
        }

		public void SettingChanged(object sender, string setting)
		{
			// Only language, agent and operation-mode changes affect captions or the offered
			// measurement set, so only these rebuild the rows.
			if (setting == "Language_ID" || setting=="IrmaPrimaryAgentId" || setting=="IrmaSecondaryAgentId" || setting== "OperationMode")
			{
				UpdateStrings();
			}
            
		}

        private void InitCombobox()
        {
            m_cbNumericChannels.Size=new Size(0,0);
            m_cbNumericChannels.Location = new Point(0,0);
            m_cbNumericChannels.LostFocus += CmbFocusOver;
            m_cbNumericChannels.SelectionChangeCommitted += CMB_Selected_Index_Changed;
            m_cbNumericChannels.KeyPress += CmbKeyPress;
            m_cbNumericChannels.Font = m_font;
            // DropDownList restricts the choice to the loaded entries, so no free text reaches the
            // unit or measurement lookups.
            m_cbNumericChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbNumericChannels.Hide();
        }

        private void InitTextbox()
        {
            m_tbEditText.Size = new Size(0, 0);
            m_tbEditText.Location = new Point(0, 0);
            m_tbEditText.LostFocus += TbEditText_LostFocus;
            m_tbEditText.KeyPress += TB_EditText_KeyPress;
            m_tbEditText.Font = m_font;
            m_tbEditText.Hide();
        }

        private void InitListview()
        {
            Controls.AddRange(new Control[] { m_cbNumericChannels });
            Controls.AddRange(new Control[] { m_tbEditText });
            m_columnHeader0 = new ColumnHeader();
			m_columnHeader1 = new ColumnHeader();
			m_columnHeader2 = new ColumnHeader();
			m_columnHeader3 = new ColumnHeader();
			m_columnHeader4 = new ColumnHeader();
			m_columnHeader5 = new ColumnHeader();
			m_columnHeader6 = new ColumnHeader();
			Columns.AddRange(new[] { 
			                       	m_columnHeader0, m_columnHeader1, m_columnHeader2, m_columnHeader3, m_columnHeader4, m_columnHeader5, 
			                       	m_columnHeader6 
			                       });
			Dock = DockStyle.Top;
			Font = m_font;
			Name = "NumericConfigListview";
			Size = new Size(NUMERIC_COUNTER, 300);
			TabIndex = 0;
			View = View.Details;
			FullRowSelect = true;

            //Init Mouse and Keyboard events
            MouseDown += SMKMouseDown;
            KeyPress += ListviewKeyPress;
            ItemCheck += Itemcheck_Changed;
            Click += SMKClick;
            GridLines = true;
            CheckBoxes = true;

			SetColumnAlign(COLUMN_VISIBLE, HorizontalAlignment.Left);
			SetColumnAlign(COLUMN_CHANNEL, HorizontalAlignment.Left);
			SetColumnAlign(COLUMN_UNIT, HorizontalAlignment.Left);
			SetColumnAlign(COLUMN_SETPOINT, HorizontalAlignment.Right);
			SetColumnAlign(COLUMN_LIMITLO, HorizontalAlignment.Right);
			SetColumnAlign(COLUMN_LIMITHI, HorizontalAlignment.Right);
			SetColumnAlign(COLUMN_COLOR, HorizontalAlignment.Center);

			SetColumnWith(COLUMN_VISIBLE, 25);
			SetColumnWith(COLUMN_CHANNEL, 160);
			SetColumnWith(COLUMN_UNIT, 76);
			SetColumnWith(COLUMN_SETPOINT, 88);
			SetColumnWith(COLUMN_LIMITLO, 88);
			SetColumnWith(COLUMN_LIMITHI, 88);
			SetColumnWith(COLUMN_COLOR, 60);
        }

        /// <summary>
        /// Initializes the checkboxes to indicate, what rows are actually visible
        /// </summary>
        private void InitCheckboxes()
        {
            // Setting Checked raises ItemCheck. The flag makes Itemcheck_Changed ignore these
            // programmatic changes so the loaded value is not written back.
            m_initializing = true;
            for (int i = 0; i < m_numericSettings.Length; i++)
            {
                // Row i is read from the position-keyed table, so positions 0 to 9 must all exist
                // or the cast dereferences null.
                Items[i].Checked = ((SettingsIfc)m_numericRowsTable[i]).GetBoolValue("Num_Visible");
            }
            // This flag stops updating after check state has been read - we don't want to write it back!
            m_initializing = false;
        }


        /// <summary>
        /// Loads elements into the combobox. It depends whether it is
        /// an channel combobox or a unit combobox.
        /// </summary>
        private void LoadCombobox()
        {
            m_cbNumericChannels.Items.Clear();
            // The values 1 and 2 correspond to COLUMN_CHANNEL and COLUMN_UNIT.
            if (m_subItemSelected == 1) // edit channels
            {
	            
				// OperationMode selects the offered set: 0 is numeric measures, 1 is raw mode and
				// 2 is METAS. UpdateStrings uses the same mapping, and the two must stay in step.
				if(m_sessionSettings.GetIntValue("OperationMode")==0)
				{
					m_cbNumericChannels.Items.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.NUMERIC_MEASURE));
				}
				if(m_sessionSettings.GetIntValue("OperationMode") == 1)
				{
					m_cbNumericChannels.Items.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.RAWMODE));
				}
				if (m_sessionSettings.GetIntValue("OperationMode") == 2)
				{
					m_cbNumericChannels.Items.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.METAS));
				}
                // The value that was in the cell is preselected when offered. Otherwise the first
                // entry is selected.
                if (m_cbNumericChannels.Items.Contains(m_selectedItem))
                {
                    m_cbNumericChannels.SelectedItem = m_selectedItem;
                }
                else
                {
                    m_cbNumericChannels.SelectedIndex = 0;
                }
            }

            if (m_subItemSelected == 2) // edit units
            {
                DebugOutput.WriteDebugMessage("Selected unit" + m_listViewItem.SubItems[1].Text, DebugLevel.Detail);
                // The unit choices depend on the measurement whose caption is currently in the
                // row's channel cell. Changing the channel first therefore changes which units are
                // offered.
                m_cbNumericChannels.Items.AddRange(m_unitCollection.GetUnitStringSet(m_measValCollection.GetMeasValByCaption(m_listViewItem.SubItems[1].Text).MeasValType));
                if (m_cbNumericChannels.Items.Contains(m_selectedUnit))
                {
                    m_cbNumericChannels.SelectedItem = m_selectedUnit;
                }
                else
                {
                    m_cbNumericChannels.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Updates all views in the table.
        /// </summary>
        public void UpdateTable()
        {
            UpdateNumericRowsTable();
            UpdateStrings();
        }

        /// <summary>
        /// Update the height of the list, depending on the number of items.
        /// </summary>
        /// <param name="lMasterwindowHeight">Height of the master window.</param>
        public void UpdateHeight(int lMasterwindowHeight)
        {
            // The list takes half the master window minus a 5 px margin; for example, 800 gives
            // 395.
            Height = (int)(lMasterwindowHeight / 2f) - 5;
        }

        /// <summary>
        /// Sets the width of a given column.
        /// </summary>
        /// <param name="column">ID of the column</param>
        /// <param name="with">Width of the column</param>
        private void SetColumnWith(int column, int with)
        {
            switch (column)
            {
                case COLUMN_VISIBLE:
                    m_columnHeader0.Width = with;
                    break;
                case COLUMN_CHANNEL:
                    m_columnHeader1.Width = with;
                    break;
                case COLUMN_UNIT:
                    m_columnHeader2.Width = with;
                    break;
                case COLUMN_SETPOINT:
                    m_columnHeader3.Width = with;
                    break;
                case COLUMN_LIMITLO:
                    m_columnHeader4.Width = with;
                    break;
                case COLUMN_LIMITHI:
                    m_columnHeader5.Width = with;
                    break;
                case COLUMN_COLOR:
                    m_columnHeader6.Width = with;
                    break;
            }
        }

        private void SetColumnAlign(int column, HorizontalAlignment align)
        {
            switch (column)
            {
                case COLUMN_VISIBLE:
                    m_columnHeader0.TextAlign = align;
                    break;
                case COLUMN_CHANNEL:
                    m_columnHeader1.TextAlign = align;
                    break;
                case COLUMN_UNIT:
                    m_columnHeader2.TextAlign = align;
                    break;
                case COLUMN_SETPOINT:
                    m_columnHeader3.TextAlign = align;
                    break;
                case COLUMN_LIMITLO:
                    m_columnHeader4.TextAlign = align;
                    break;
                case COLUMN_LIMITHI:
                    m_columnHeader5.TextAlign = align;
                    break;
                case COLUMN_COLOR:
                    m_columnHeader6.TextAlign = align;
                    break;
            }
        }

        /// <summary>
        /// Updates the numerik table in the sessionSettings
        /// </summary>
        private void UpdateNumericRowsTable()
        {
            // The table maps each row's Num_Position to its settings, and this lets display order
            // differ from settings index. Duplicate positions throw, so every one of the
            // NUMERIC_COUNTER rows must have a unique position.
            m_numericRowsTable.Clear();
            for (int i = 0; i < NUMERIC_COUNTER; i++)
            {
                SettingsIfc numericRow = SettingsFactory.GetNamedSettings("NumericSetting", i);
                int position = numericRow.GetIntValue("Num_Position");
                if (!m_numericRowsTable.Contains(position))
                {
                    m_numericRowsTable.Add(position, numericRow);
                }
                else
                {
                    String error = m_resourceManager.GetString("Same Numeric Positions");
                    throw new RowPositonExistsAlreadyException(
                        new ExceptionDetails("Numeric_Config", "initNumericRowsTable", error, "", ExceptionLevel.Error));
                }
            }
        }

        /// <summary>
        /// Updates all names in the table.
        /// </summary>
        private  void UpdateStrings()
        {
			ArrayList usedMeasVals=new ArrayList();

			#region Get used MeasValues
			

			if (m_sessionSettings.GetIntValue("OperationMode") == 0)
            {
				usedMeasVals.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.NUMERIC_MEASURE));
			}
			if (m_sessionSettings.GetIntValue("OperationMode") == 1)
			{
				usedMeasVals.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.RAWMODE));
			}
			if (m_sessionSettings.GetIntValue("OperationMode") == 2)
			{
				usedMeasVals.AddRange(m_measValCollection.GetMeasureValueSet(MeasureValueSets.METAS));
			}
			#endregion



            m_columnHeader0.Text = ALL_SELECTOR;
            m_columnHeader1.Text = m_resourceManager.GetString("Measuring values");
            m_columnHeader2.Text = m_resourceManager.GetString("Unit");
            m_columnHeader3.Text = m_resourceManager.GetString("Setpoint");
            m_columnHeader4.Text = m_resourceManager.GetString("LimitLo");
            m_columnHeader5.Text = m_resourceManager.GetString("LimitHi");
            m_columnHeader6.Text = m_resourceManager.GetString("Color");
            // Items are rebuilt from scratch, so any ListViewItem held in m_listViewItem or
            // m_listViewItemEdit no longer belongs to the list after this point.
            Items.Clear();
            String[] columns = new string[COLUMN_COUNTER];
            for (int i = 0; i < m_numericSettings.Length; i++)
            {
                columns[0] = ALL_SELECTOR;
                // A stored measurement value that is not in the current operation mode's set is
                // replaced by the first value of that set and its default unit. Both replacements
                // are persisted, so switching modes rewrites incompatible rows.
                if (usedMeasVals.Contains(m_measValCollection.GetMeasVal((MeasurementValueId)((SettingsIfc)m_numericRowsTable[i]).GetIntValue("Num_MeasVal_ID"))))
                {
                    columns[1] = m_measValCollection.GetMeasVal((MeasurementValueId)((SettingsIfc) m_numericRowsTable[i]).GetIntValue("Num_MeasVal_ID")).Caption;
                    columns[2] = m_unitCollection.GetUnitString((Unit)((SettingsIfc) m_numericRowsTable[i]).GetIntValue("Num_Unit_ID"));
                    columns[3] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_Setpoint");
                    columns[4] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_LimitLo");
                    columns[5] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_LimitHi");
                    
                    }

                else
                {
                    columns[1] = usedMeasVals[0].ToString();
                    ((SettingsIfc)m_numericRowsTable[i]).SetIntValue("Num_MeasVal_ID", (int)(((MeasurementValue)usedMeasVals[0]).MeasValType), true);
                    columns[2] = m_unitCollection.GetUnitString(m_unitCollection.GetDefaultUnit((MeasurementValueId)((SettingsIfc) m_numericRowsTable[i]).GetIntValue("Num_MeasVal_ID")));
                    ((SettingsIfc)m_numericRowsTable[i]).SetIntValue("Num_Unit_ID", (int)m_unitCollection.GetDefaultUnit((MeasurementValueId)((SettingsIfc)m_numericRowsTable[i]).GetIntValue("Num_MeasVal_ID")), true);
                    columns[3] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_Setpoint");
                    columns[4] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_LimitLo");
                    columns[5] = ((SettingsIfc) m_numericRowsTable[i]).GetStringValue("Num_LimitHi");
                    }
                   // The colour cell needs some text so that its BackColor is visible as a swatch.
                   columns[6] = "    "; // chreat workaround ;)
                   Items.Add(new ListViewItem(columns));
                   // Without this, the item style overrides the sub-item BackColor and the colour
                   // swatch would not show.
                   Items[i].UseItemStyleForSubItems = false;
                   // The colour is stored as an unsigned ARGB value and reinterpreted as a signed
                   // int for Color.FromArgb. SMKClick stores it back via ToArgb.
                   Items[i].SubItems[COLUMN_COLOR].BackColor = Color.FromArgb( (int)((SettingsIfc)m_numericRowsTable[i]).GetHexValue("Num_Color"));
            }
            InitCheckboxes();
        }

        /// <summary>
        /// Hides the numeric flow channel/unit editing
        /// if <ESC> is pressed.
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        private void CmbKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape) || e.KeyChar == Convert.ToChar(Keys.Return))
            {
                m_cbNumericChannels.Hide();
            }
        }
        
        /// <summary>
        /// Hides the colorpicker if <ESC> is pressed.
        /// </summary>
        /// <param name="sender">sending instance.</param>
        /// <param name="e">Event arguments.</param>
        private void ListviewKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape) || e.KeyChar == Convert.ToChar(Keys.Return))
            {
                Focus();
                if (m_listViewItem != null)
                {
                    m_listViewItem.Selected = false;
                }
            }
        }

        /// <summary>
        /// Handles a by the user clicked checkbox
        /// </summary>
        /// <param name="sender">sender instance.</param>
        /// <param name="e">Event arguments.</param>
        private void Itemcheck_Changed(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Only call write into settings when really changed
            bool isChecked = e.NewValue == CheckState.Checked;
            // Settings are written only for user changes that actually differ from the stored
            // flag. This avoids redundant saves and notifications.
            if (!m_initializing && isChecked != ((SettingsIfc)m_numericRowsTable[e.Index]).GetBoolValue("Num_Visible"))
            {
                if (e.NewValue == CheckState.Checked)
                {
                    ((SettingsIfc)m_numericRowsTable[e.Index]).SetBoolValue("Num_Visible", true, true);
                }
                else
                {
                    ((SettingsIfc)m_numericRowsTable[e.Index]).SetBoolValue("Num_Visible", false, true);
                }
            }
        }

        /// <summary>
        /// Handles a selected item in the numeric flow channel/unit combobox.
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        private void CMB_Selected_Index_Changed(object sender, EventArgs e)
        {
            // A negative index means the item is no longer in the list, and nothing is written.
            int selected = m_listViewItem.Index;
            if (selected < 0)
            {
                return;
            }

            if (m_subItemSelected == 1) // update flow channel
            {
                int setting = (int)((MeasurementValue) m_cbNumericChannels.SelectedItem).MeasValType;
                ((SettingsIfc)m_numericRowsTable[selected]).SetIntValue("Num_MeasVal_ID", setting, true);
                // Measurement IDs in the enum range HALOTHANE_IRMA to DESFLURANE_IRMA also set the
                // device's primary agent. This relies on the enum order of those IDs.
                if(setting >= (int)MeasurementValueId.HALOTHANE_IRMA && setting <= (int)MeasurementValueId.DESFLURANE_IRMA)
                {
                    m_deviceSettings.SetIntValue("IrmaPrimaryAgentId", setting, true);
                    // The agent change can rebuild all rows, so the current row is fetched again.
                    m_listViewItem = Items[selected];
                }
                // The default unit is turned into display text through the resource manager, and
                // the unit ID is then looked up back from that text. The resource text and the
                // unit collection's strings must therefore agree.
                var defaultUnitText = m_resourceManager.GetString(m_unitCollection.GetDefaultUnit(((MeasurementValue) m_cbNumericChannels.SelectedItem).MeasValType).ToString());
                m_listViewItem.SubItems[2].Text = defaultUnitText;
                ((SettingsIfc) m_numericRowsTable[selected]).SetIntValue("Num_Unit_ID", (int) m_unitCollection.GetUnitId(defaultUnitText), true);
                // Update the sensorhighlighter to the changed connectors
                SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).
                    ShowConnectorsDetails((MeasurementValueId)((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_MeasVal_ID"),
                                          (Unit)((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_Unit_ID"));
            }
            if (m_subItemSelected == 2) // update flow unit
            {
                ((SettingsIfc) m_numericRowsTable[selected]).SetIntValue("Num_Unit_ID",
                                                              (int)
                                                              m_unitCollection.GetUnitId(
                                                                  m_cbNumericChannels.SelectedItem.ToString()),
                                                              true);
            }
            // For a channel change this writes the caption into column 1. Column 2 was already set
            // to the default unit above.
            m_listViewItem.SubItems[m_subItemSelected].Text = m_cbNumericChannels.SelectedItem.ToString();
            m_cbNumericChannels.Hide();

            DebugOutput.WriteDebugMessage(
                "Selected Measurevalue ID: " + ((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_MeasVal_ID"),
                DebugLevel.Standard);
            DebugOutput.WriteDebugMessage(
                "Selected Unit ID: " + ((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_Unit_ID"),
                DebugLevel.Standard);


            Focus();
            m_listViewItem.Selected = false;

            // Update the sensorhighlighter to the changed connectors
            SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).
                ShowConnectorsDetails((MeasurementValueId)((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_MeasVal_ID"),
                                      (Unit)((SettingsIfc) m_numericRowsTable[selected]).GetIntValue("Num_Unit_ID"));
        }


        /// <summary>
        /// Hides the combobox if the selection has change
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        private void CmbFocusOver(object sender, EventArgs e)
        {
            m_cbNumericChannels.Hide();
        }
        
        private void TbEditText_LostFocus(object sender, EventArgs e)
        {
            string setting;
            switch (m_columnEdit)
            {
                case COLUMN_SETPOINT:
                    setting = "Num_Setpoint";
                    break;
                case COLUMN_LIMITLO:
                    setting = "Num_LimitLo";
                    break;
                case COLUMN_LIMITHI:
                    setting = "Num_LimitHi";
                    break;
                default:
                    setting = "";
                    break;
            }
            // The typed text is stored unparsed. The key filter in TB_EditText_KeyPress is the
            // only restriction on its content.
            m_listViewItemEdit.SubItems[m_columnEdit].Text = m_tbEditText.Text;
            ((SettingsIfc)m_numericRowsTable[m_listViewItemEdit.Index]).SetStringValue(setting, m_tbEditText.Text, true);
            m_tbEditText.Hide();
        }
        
        /// <summary>
        /// Only accepts numbers, tab, <ENTER>, <BACK>, "-" for textbox input
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        private void TB_EditText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab and Return hide the box and return focus to the list. The value is then saved by
            // TbEditText_LostFocus rather than here.
            if (e.KeyChar == Convert.ToChar(Keys.Tab) || e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
                m_tbEditText.Hide();
                Focus();
            }
            else if ((char.IsNumber(e.KeyChar)
                || e.KeyChar == Convert.ToChar("-")
                || e.KeyChar == Convert.ToChar(".")
                || e.KeyChar == Convert.ToChar(",")
                || e.KeyChar == Convert.ToChar(":")
                || e.KeyChar == Convert.ToChar(Keys.Back)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        
        /// <summary>
        /// Handles and processes a mouse click in the listview control.
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        public void SMKClick(Object sender, EventArgs e)
        {
            ListViewItem listViewItem = m_listViewItem;               // Aktuelles Element der List
            int posX = m_mouseDownPosX;     // X-Position des Mausclicks
            int xpos1 = 0;
            int xpos2 = Columns[0].Width;
            try
            {
                // Columns are scanned left to right, adding widths until the mouse X lies strictly
                // between the edges. With widths 25 and 160, X=100 gives column 1, xpos1=25 and
                // xpos2=185, and these edges then place the editor. A click on an exact edge
                // matches no column and keeps the previous m_subItemSelected.
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (posX > xpos1 && (posX < xpos2))
                    {
                        m_subItemSelected = i;
                        break;
                    }
                    xpos1 = xpos2;
                    // On the last column, Columns[i + 1] is out of range. The catch below absorbs
                    // that exception and leaves the selection unchanged.
                    xpos2 = xpos2 + Columns[i + 1].Width;
                }
            }
            catch (Exception exp)
            {
                DebugOutput.WriteDebugMessage(String.Format("Catched exception {0}", exp.Message), DebugLevel.Standard);
            }
            // The current channel and unit are captured before the editor opens, so LoadCombobox
            // can preselect them.
            m_selectedItem = MeasurementValueCollection.GetInstance().GetMeasValByCaption(m_listViewItem.SubItems[COLUMN_CHANNEL].Text);
            m_selectedUnit = m_listViewItem.SubItems[COLUMN_UNIT].Text;
            if (m_subItemSelected == COLUMN_CHANNEL || m_subItemSelected == COLUMN_UNIT)
            {
                Rectangle rect = new Rectangle(xpos1, listViewItem.Bounds.Y, xpos2, listViewItem.Bounds.Bottom);
                m_cbNumericChannels.Size = new Size(xpos2 - xpos1, listViewItem.Bounds.Bottom - listViewItem.Bounds.Top);
                m_cbNumericChannels.Size = new Size(xpos2 - xpos1, 50);
                m_cbNumericChannels.Location = new Point(xpos1, listViewItem.Bounds.Y);
                LoadCombobox();
                m_cbNumericChannels.Show();
                // Mono stacks an editor shown over the list below the list's own item area; adding it again
                // restacks the list's children, its own controls on top.
                Controls.Remove(m_cbNumericChannels);
                Controls.Add(m_cbNumericChannels);
                m_cbNumericChannels.SelectAll();
                m_cbNumericChannels.Focus(); 
            }
            if (m_subItemSelected == COLUMN_SETPOINT || m_subItemSelected == COLUMN_LIMITLO || m_subItemSelected == COLUMN_LIMITHI)
            {
                // The row and column are copied into separate fields because SMKMouseDown can
                // replace m_listViewItem before LostFocus saves the edit.
                m_listViewItemEdit = listViewItem;
                m_columnEdit = m_subItemSelected;
                Rectangle rect = new Rectangle(xpos1, m_listViewItemEdit.Bounds.Y, xpos2, m_listViewItemEdit.Bounds.Bottom);
                m_tbEditText.Size = new Size(xpos2 - xpos1, m_listViewItemEdit.Bounds.Bottom - m_listViewItemEdit.Bounds.Top);
                m_tbEditText.Location = new Point(xpos1, m_listViewItemEdit.Bounds.Y);
                m_tbEditText.Text = m_listViewItemEdit.SubItems[m_columnEdit].Text; 
                m_tbEditText.Show();
                // Mono stacks an editor shown over the list below the list's own item area; adding it again
                // restacks the list's children, its own controls on top.
                Controls.Remove(m_tbEditText);
                Controls.Add(m_tbEditText);
                m_tbEditText.Focus();
            }
            if (m_subItemSelected == COLUMN_COLOR)
            {
                // List item rect and sup item as rectangle
                Rectangle rect = new Rectangle(xpos1, listViewItem.Bounds.Y, xpos2, listViewItem.Bounds.Bottom);

                // Color of subitem is set in colordialog

                listViewItem.SubItems[m_subItemSelected].BackColor = ColorDialog.getInstance().ShowDialog(listViewItem.SubItems[m_subItemSelected].BackColor);
				((SettingsIfc)m_numericRowsTable[m_listViewItem.Index]).SetHexValue("Num_Color", (uint)m_listViewItem.SubItems[m_subItemSelected].BackColor.ToArgb(), true);
            }
            // Column 0 is the checkbox, so the row stays selected there. Any other column
            // deselects the row after editing.
            if (m_subItemSelected != 0)
            {
				m_listViewItem.Selected = false;
            }
			//update sensor
            SensorHighlighterUserControl.GetInstance(SensorHighlighterUserControl.SensorHighlighterType.Numerics).
                ShowConnectorsDetails((MeasurementValueId)((SettingsIfc) m_numericRowsTable[m_listViewItem.Index]).GetIntValue("Num_MeasVal_ID"),
                                      (Unit)((SettingsIfc) m_numericRowsTable[m_listViewItem.Index]).GetIntValue("Num_Unit_ID"));
        }

        /// <summary>
        /// Handles a mouse down event in the numeric flow channel/unit listview.
        /// </summary>
        /// <param name="sender">Sending instance.</param>
        /// <param name="e">Event arguments.</param>
        public void SMKMouseDown(Object sender, MouseEventArgs e)
        {
            m_listViewItem = GetItemAt(e.X, e.Y);
            if (m_listViewItem == null)
            {
                // A click below or beside the rows falls back to the first row at (1,1), which
                // SMKClick maps to the checkbox column, so no editor opens.
                m_listViewItem = Items[0];
                m_mouseDownPosX = 1;
                m_mouseDownPosY = 1;
            }
            else
            {
                m_mouseDownPosX = e.X;
                m_mouseDownPosY = e.Y;
            }
        }
        #endregion
    }




}
