/*
 * Shows up to ten numeric monitoring rows under one row of column titles, in either a small or a
 * big layout chosen at construction. The constructor reads the layout type into fonts, column
 * widths and a row height, styles and places the title labels, builds one row per settings index
 * keyed by its configured position, stacks the visible rows, adds them to the scrollable panel and
 * subscribes to settings changes. The column-width array is the shared state:
 * RecalcColumnPositions rescales it from a total width, then pushes it into the title labels and a
 * copy into every row. Settings events later reload the title texts or restack the rows.
 */
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Helper;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;

namespace telvarel.FlowLab.Gui.Numerics
{
	public class NumericMonitoringRowContainer : UserControl, SettingListenerIfc

	{
		private System.ComponentModel.Container components;

		#region constants

		/// <summary>
		/// Sizes the column-width array; initMembers writes indices 0 to 9, so ColumnType needs at
		/// least ten elements.
		/// </summary>
		public static readonly int COLUMN_COUNTER = StringHelper.getEnumElementCount(typeof(ColumnType)); //COLUMN_COUNTER

		private const int CONTROL_SPACE_LEFT = 0; //CONTROL_SPACE_LEFT
		private const int CONTROL_SPACE_TOP = 0;
		//Font
		public  const float LABEL_HEIGHT_FACTOR = 2.4F; //LABEL_HEIGHT_FACTOR
		/// <summary>
		/// Pixel size of both title and item fonts in the big layout; title label height derives
		/// from it.
		/// </summary>
		private const int BIG_FONTSIZE = 14;
		//Space
		public const int SPACE_SCROLL_BAR = 15; //SPACE_SCROLL_BAR
		public  const int SPACE_BIGNUMBERS_LEFT = 5; //SPACE_LEFT
		public  const int SPACE_BIGNUMBERS_RIGHT = 5;

		//Total space
		private const int TOTAL_WITH_BIGNUMBERS = 968; //TOTAL_WITH_BIGNUMBERS

		//Available spce for title rows
		private const int WITH_BIGNUMBERS = 943; //WITH_BIGNUMBERS

		//Percentage values of each column of the Bignumbers
		private const float COLUMNWITH_BIGNUMBERS_MEASUREVALE = 22F; //COLUMWITH_BIGNUMBERS_MEASUREVALE
		/// <summary>
		/// Big-layout shares of the usable width, in percent: 22 + 9.7 + seven times 8.9 + 6 adds
		/// up to 100.
		/// </summary>
		private const float COLUMNWITH_BIGNUMBERS_UNIT = 9.7F; //COLUMNWITH_BIGNUMBERS_UNIT
		private const float COLUMNWITH_BIGNUMBERS_VALUE = 8.9F; //COLUMNWITH_BIGNUMBERS_VALUE
		private const float COLUMNWITH_BIGNUMBERS_MIN = 8.9F; //COLUMNWITH_BIGNUMBERS_MIN
		private const float COLUMNWITH_BIGNUMBERS_MAX = 8.9F; //COLUMNWITH_BIGNUMBERS_MAX
		private const float COLUMNWITH_BIGNUMBERS_AVG = 8.9F; //COLUMNWITH_BIGNUMBERS_AVG

		private const float COLUMNWITH_BIGNUMBERS_SETPOINT = 8.9F; //COLUMNWITH_BIGNUMBERS_SETPOINT
		private const float COLUMNWITH_BIGNUMBERS_LIMITLO = 8.9F; //COLUMNWITH_BIGNUMBERS_LIMITLO
		private const float COLUMNWITH_BIGNUMBERS_LIMITHI = 8.9F; //COLUMNWITH_BIGNUMBERS_LIMITHI
		private const float COLUMNWITH_BIGNUMBERS_OK = 6F; //COLUMNWITH_BIGNUMBERS_OK

		//Space between panels
		private const int SPACE_BETWEEN_PANELS_BIGNUMBERS = 15; //SPACE_BETWEEN_PANELS_BIGNUMBERS
		private const int SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS = 5; //SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS
		private const int SPACE_BETWEEN_TITLE_AND_FIRST_ROW_BIGNUMBERS = 5; //SPACE_BETWEEN_TITLE_AND_FIRST_ROW_BIGNUMBERS

		//SMALL SIZE####################
		//Space

		public  const int SPACE_SMALLNUMBERS_LEFT = 5; //SPACE_SMALLNUMBERS_LEFT
		public  const int SPACE_SMALLNUMBERS_RIGHT = 5;

		//Font
		private const int SMALL_FONTSIZE = 12; //SMALL_FONTSIZE

		//Total space
		private const int TOTAL_WITH_SMALLNUMBERS = 233; //TOTAL_WITH

		//Available spce for title rows
		private const int WITH_SMALLNUMBERS = 223; //WITH

		//Percentage values of each column for SMALLNUMBERS
		private const float COLUMNWITH_SMALLNUMBERS_MEASUREVALE = 54F; //COLUMWITH_MEASUREVALE
		/// <summary>
		/// Small-layout shares add up to 100 over the first three columns only (54 + 25 + 21);
		/// every other column gets 0 and collapses to no width.
		/// </summary>
		private const float COLUMNWITH_SMALLNUMBERS_UNIT = 25F; //COLUMNWITH_UNIT
		private const float COLUMNWITH_SMALLNUMBERS_VALUE = 21F; //COLUMNWITH_VALUE
		private const float COLUMNWITH_SMALLNUMBERS_MIN = 0F; //COLUMNWITH_MIN
		private const float COLUMNWITH_SMALLNUMBERS_MAX = 0F; //COLUMNWITH_MAX
		private const float COLUMNWITH_SMALLNUMBERS_AVG = 0F; //COLUMNWITH_AVG

		private const float COLUMNWITH_SMALLNUMBERS_SETPOINT = 0F; //COLUMNWITH_SMALLNUMBERS_SETPOINT
		private const float COLUMNWITH_SMALLNUMBERS_LIMITLO = 0F; //COLUMNWITH_SMALLNUMBERS_LIMITLO
		private const float COLUMNWITH_SMALLNUMBERS_LIMITHI = 0F; //COLUMNWITH_SMALLNUMBERS_LIMITHI
		private const float COLUMNWITH_SMALLNUMBERS_OK = 0F; //COLUMNWITH_SMALLNUMBERS_OK

		//Space between panels
		private const int SPACE_BETWEEN_PANELS_SMALLNUMBERS = 15;
		private const int SPACE_BETWEEN_TOP_AND_TITLE_ROW_SMALLNUMBERS = 5;
		private const int SPACE_BETWEEN_TITLE_AND_FIRST_ROW_SMALLNUMBERS = 5;

		#endregion

		#region privats

		//Hastable for the table slots

		private Hashtable m_ScreenRowsTable = new Hashtable();

		//Number Type (SmallNumberPanel or BigNumberPanel)

		private NumericType m_NumericType = new NumericType();

		/// <summary>
		/// Colours applied by initTitle to all ten title labels.
		/// </summary>
		private Color TITLE_FORECOLOR = Color.White;
		private Color TITLE_BACKCOLOR = TelvaRelStyle.TelvaRelGreenColor;

		/// <summary>
		/// Height of one row, also the step between stacked rows: 27 in the small layout, 29 in the
		/// big one.
		/// </summary>
		private int m_PanelHeight; 
		/// <summary>
		/// Left margin: added to every title x position in getXPos, counted in getWith and passed
		/// to each row.
		/// </summary>
		private int m_SpaceLeft;

		//Columns: 0 MeasureValue, 1 Unit, 2 Value, 3 Min,
		//4 Max, 5 Avg, 6 Setpoint, 7 LimitLo, 8 LimitHi, 9 OK

		private int[] m_ColumnWithArray = new int[COLUMN_COUNTER]; //m_CoulumnWithArray

		// ResourceManager
		protected LanguageResourceManager m_ResourceManager;

		//Fonts
		private Font m_titleFont; 
		/// <summary>
		/// Regular-weight font handed to every row when the row table is built.
		/// </summary>
		private Font m_itemFont; 

		//Tooltop
		private CustomToolTip m_ToolTip = new CustomToolTip();

		#endregion

		#region static

		private static Hashtable m_NumSettingOfPosition = new Hashtable();

		#endregion

		#region components for title

		private Label m_LB_MeasureValue;
		private Label m_LB_Unit;
		private Label m_LB_Value;
		private Label m_LB_Min;
		private Label m_LB_Max;
		private Label m_LB_Avg;
		private Telerik.WinControls.UI.RadScrollablePanel m_NumericContainer;
		private Label m_LB_Setpoint;
		private Label m_LB_OK;
		private Label m_LB_LimitHi;
		private Label m_LB_LimitLo;

		#endregion

		/// <summary>
		/// The call order matters: each step reads what the earlier ones set, so reordering them
		/// leaves fonts or widths unset when they are used.
		/// </summary>
		public NumericMonitoringRowContainer(NumericType lNumericType, int lMasterwindowHeight)
		{		

			// Creates the title labels and the scrollable panel that every later step works on.
			InitializeComponent();
			initScreen();

			// Must run before initTitle and initScreenRowTable, which read the fonts, the widths,
			// m_SpaceLeft and m_PanelHeight it sets.
			initMembers(lNumericType);												//Init members and init Columns with
			initTitle();															//Init Titles of Screen
			initScreenRowTable();													//Create Rows in Hashtable
			recalcRowPositions();													//Init Rows of Screen
			addRows();																//Add rows to Container

			registerForSettings();													//Register for settingsclasses

			// Container height follows the master window height; see updateHeight.
			updateHeight(lMasterwindowHeight);										//Update height of container
		}


		#region Init Row Table
		private void initScreenRowTable ()
		{
			// Clearing first lets the table be rebuilt from scratch each time.
			m_ScreenRowsTable.Clear();

			// Reads the ten indexed settings objects 0 to 9; the key of each row is its configured
			// position, not this index.
			for (int index = 0; index < 10; index++)
			{
				SettingsIfc numericitemsetting = SettingsFactory.GetNamedSettings("NumericMonitoringSetting", index);
				int position = numericitemsetting.GetIntValue("NumMonitoring_Position");

				// When two settings share a position, only the first one gets a row; the later one
				// is skipped and only a debug message is written.
				if (!m_ScreenRowsTable.Contains(position))
				{
					// Each row gets its own copy of the widths, so later edits to
					// m_ColumnWithArray reach rows only through RecalcColumnPositions.
					m_ScreenRowsTable.Add(position, new NumericMonitoringRow(m_itemFont, (int[])m_ColumnWithArray.Clone(), this.BackColor, numericitemsetting, m_SpaceLeft)); //add slot with new numeric row
				}else
				{
					DebugOutput.WriteDebugMessage("screen row table does not contain position", DebugLevel.Standard);
				}
			}
		}
		#endregion

		#region Init Functions
		private void initScreen()
		{
			// Docked to the bottom of its parent; the location is the zero origin given by the two
			// spacing constants.
			this.Dock = DockStyle.Bottom;
			this.Location = new System.Drawing.Point(CONTROL_SPACE_LEFT, CONTROL_SPACE_TOP);
		}

		private void initMembers(NumericType lType)
		{
			m_ResourceManager = LanguageResourceManager.GetInstance();

			// Only SmallNumbers and BigNumbers set fonts, widths and row height, so the
			// constructor expects one of these two values.
			switch (lType)
			{
				case(NumericType.SmallNumbers):
				{
					m_SpaceLeft = SPACE_SMALLNUMBERS_LEFT;
					m_NumericType = NumericType.SmallNumbers;
					this.BackColor = Color.White;
					
					m_titleFont = new Font ("Segoe UI", SMALL_FONTSIZE, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))); 
					m_itemFont = new Font ("Segoe UI", SMALL_FONTSIZE, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))); 

					// Small widths 120, 55, 46 equal what RecalcColumnPositions yields for a total
					// of 233: 223 / 100 * 54 = 120.42 gives 120, 25% gives 55.75 gives 55, 21%
					// gives 46.83 gives 46.
					m_ColumnWithArray[0] = 120; //Column MeasureValue
					m_ColumnWithArray[1] = 55; //Column Unit

					//New
					m_ColumnWithArray[6] = 0; //Column Setpoint
					m_ColumnWithArray[7] = 0; //Column LimitLo
					m_ColumnWithArray[8] = 0; //Column LimitHi

					m_ColumnWithArray[2] = 46; //Column Value
					m_ColumnWithArray[3] = 0; //Column Min
					m_ColumnWithArray[4] = 0; //Column Max
					m_ColumnWithArray[5] = 0; //Column Avg
					m_ColumnWithArray[9] = 0; //Column OK

					// With zero widths from Min on, only the label, unit and value columns take
					// space in this layout.
					m_PanelHeight = 27;
					break;
				}

				case(NumericType.BigNumbers):
				{
					m_SpaceLeft = SPACE_BIGNUMBERS_LEFT;
					m_NumericType = NumericType.BigNumbers;
					this.BackColor = Color.White;
					m_titleFont = new Font ("Segoe UI", BIG_FONTSIZE, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))); 
					m_itemFont = new Font ("Segoe UI", BIG_FONTSIZE, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))); 

					// Sum of big widths is 207 + 91 + 7 * 83 + 56 = 935, so getWith returns 940
					// with the margin of 5.
					m_ColumnWithArray[0] = 207; //Column MeasureValue
					m_ColumnWithArray[1] = 91; //Column Unit

					//New
					m_ColumnWithArray[6] = 83; //Column Setpoint :83
					m_ColumnWithArray[7] = 83; //Column LimitLo
					m_ColumnWithArray[8] = 83; //Column LimitHi

					m_ColumnWithArray[2] = 83; //Column Value
					m_ColumnWithArray[3] = 83; //Column Min
					m_ColumnWithArray[4] = 83; //Column Max
					m_ColumnWithArray[5] = 83; //Column Avg
					m_ColumnWithArray[9] = 56; //Column OK

					m_PanelHeight = 29;
					break;
				}
			}
		}

		/// <summary>
		/// Styles the ten title labels from the fonts, colours and widths set by initMembers, then
		/// places them in one row.
		/// </summary>
		private void initTitle ()
		{
			//Font

			m_LB_MeasureValue.Font = m_titleFont; 
			m_LB_Unit.Font = m_titleFont;

			//New
			m_LB_Setpoint.Font = m_titleFont; 
			m_LB_LimitLo.Font = m_titleFont; 
			m_LB_LimitHi.Font = m_titleFont; 
	
			m_LB_Value.Font = m_titleFont; 
			m_LB_Min.Font = m_titleFont; 
			m_LB_Max.Font = m_titleFont; 
			m_LB_Avg.Font = m_titleFont;
			m_LB_OK.Font = m_titleFont;

			//Back and fore color

			m_LB_MeasureValue.BackColor = TITLE_BACKCOLOR; 
			m_LB_Unit.BackColor = TITLE_BACKCOLOR;

			//New
			m_LB_Setpoint.BackColor = TITLE_BACKCOLOR; 
			m_LB_LimitLo.BackColor = TITLE_BACKCOLOR; 
			m_LB_LimitHi.BackColor = TITLE_BACKCOLOR; 

			m_LB_Value.BackColor = TITLE_BACKCOLOR; 
			m_LB_Min.BackColor = TITLE_BACKCOLOR; 
			m_LB_Max.BackColor = TITLE_BACKCOLOR; 
			m_LB_Avg.BackColor = TITLE_BACKCOLOR;
			m_LB_OK.BackColor = TITLE_BACKCOLOR;

			m_LB_MeasureValue.ForeColor = TITLE_FORECOLOR; 
			m_LB_Unit.ForeColor = TITLE_FORECOLOR;

			//New
			m_LB_Setpoint.ForeColor = TITLE_FORECOLOR; 
			m_LB_LimitLo.ForeColor = TITLE_FORECOLOR; 
			m_LB_LimitHi.ForeColor = TITLE_FORECOLOR; 


			m_LB_Value.ForeColor = TITLE_FORECOLOR; 
			m_LB_Min.ForeColor = TITLE_FORECOLOR; 
			m_LB_Max.ForeColor = TITLE_FORECOLOR; 
			m_LB_Avg.ForeColor = TITLE_FORECOLOR;
			m_LB_OK.ForeColor = TITLE_FORECOLOR;

			//Col width
			m_LB_MeasureValue.Width = m_ColumnWithArray[0];
			m_LB_Unit.Width = m_ColumnWithArray[1];

			//New
			m_LB_Setpoint.Width = m_ColumnWithArray[6];
			m_LB_LimitLo.Width = m_ColumnWithArray[7];
			m_LB_LimitHi.Width = m_ColumnWithArray[8];

			m_LB_Value.Width = m_ColumnWithArray[2];
			m_LB_Min.Width = m_ColumnWithArray[3];
			m_LB_Max.Width = m_ColumnWithArray[4];
			m_LB_Avg.Width = m_ColumnWithArray[5];
			m_LB_OK.Width = m_ColumnWithArray[9];

			//Height
			m_LB_MeasureValue.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_Unit.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);

			//New
			m_LB_Setpoint.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_LimitLo.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_LimitHi.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);

			m_LB_Value.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_Min.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_Max.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_Avg.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
			m_LB_OK.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);

			//Pos
			m_LB_MeasureValue.Location =	new System.Drawing.Point(getXPos(ColumnType.Measurevalue,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_Unit.Location =			new System.Drawing.Point(getXPos(ColumnType.Unit,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

			//New
			m_LB_Setpoint.Location=			new System.Drawing.Point (getXPos(ColumnType.Setpoint,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_LimitLo.Location=			new System.Drawing.Point (getXPos(ColumnType.LimitLo,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_LimitHi.Location=			new System.Drawing.Point (getXPos(ColumnType.LimitHi,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

			m_LB_Value.Location =			new System.Drawing.Point(getXPos(ColumnType.Value,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_Min.Location =				new System.Drawing.Point(getXPos(ColumnType.Min,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_Max.Location =				new System.Drawing.Point(getXPos(ColumnType.Max,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_Avg.Location =				new System.Drawing.Point(getXPos(ColumnType.Avg,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			m_LB_OK.Location =				new System.Drawing.Point(getXPos(ColumnType.OK,m_ColumnWithArray), SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

			m_LB_MeasureValue.AutoEllipsis = true;
			m_LB_Unit.AutoEllipsis = true;
			m_LB_Value.AutoEllipsis = true;
			m_LB_Min.AutoEllipsis = true;
			m_LB_Max.AutoEllipsis = true;
			m_LB_Avg.AutoEllipsis = true;

			//New
			m_LB_Setpoint.AutoEllipsis = true;
			m_LB_LimitLo.AutoEllipsis = true;
			m_LB_LimitHi.AutoEllipsis = true;
			m_LB_OK.AutoEllipsis = true;

			// Runs last so the tooltips copy the final localized texts.
			loadStrings();
		}

		//Update the height
		public void updateHeight(int lMasterwindowHeight)
		{
			// Half of the master height plus 10, truncated: a master height of 600 gives (610) / 2
			// = 305.
			this.Height = (int)((lMasterwindowHeight + 10)/ 2.0f);
		}

		//get X position of column for title
		private int getXPos (ColumnType lColumn, int[] lColumnwith)
		{
			// The x of a column is the left margin plus the widths of all columns before it, in
			// the order MeasureValue, Unit, Value, Min, Max, Avg, Setpoint, LimitLo, LimitHi, OK
			// (indices 0 to 9); with big widths Value lands at 5 + 207 + 91 = 303 and OK at 884.
			switch (lColumn)
			{
				case(ColumnType.Measurevalue):
					return m_SpaceLeft;
				case(ColumnType.Unit):
					return m_SpaceLeft+lColumnwith[0];
				case(ColumnType.Value):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1];
				case(ColumnType.Min):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2];
				case(ColumnType.Max):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3];
				case(ColumnType.Avg):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3] + lColumnwith[4];
				case(ColumnType.Setpoint):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3] + lColumnwith[4] +  lColumnwith[5];
				case(ColumnType.LimitLo):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3] + lColumnwith[4] + lColumnwith[5] + lColumnwith[6];
				case(ColumnType.LimitHi):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3] + lColumnwith[4] + lColumnwith[5] + lColumnwith[6]+ lColumnwith[7];
				case(ColumnType.OK):
					return m_SpaceLeft+lColumnwith[0] + lColumnwith[1] + lColumnwith[2] + lColumnwith[3] + lColumnwith[4] + lColumnwith[5] + lColumnwith[6]+ lColumnwith[7]+ lColumnwith[8] ;
				// A column type outside the ten handled cases is placed at x 0, not at the margin.
				default:
					return 0;
			}
		}

		#endregion

		//register for settings components
		private void registerForSettings()
		{
			// One listener on the device settings and one on each of the ten indexed row settings;
			// all events arrive in SettingChanged.
			SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener (this);

			for (int index = 0; index < 10; index++)
			{
				SettingsFactory.GetNamedSettings("NumericMonitoringSetting", index ).AddSettingListener (this);
			}
		}


		#region public

		//Positions all rows (y)
		private void recalcRowPositions ()
		{
			// The first row starts below the title row: 5 + 29 + 5 = 39 in the big layout and 5 +
			// 27 + 5 = 37 in the small one, since both branches use the same spacing constants.
			int posnew = 0;

			//Big Panel
			if (m_NumericType == NumericType.BigNumbers)
				posnew = SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS + m_PanelHeight+ SPACE_BETWEEN_TITLE_AND_FIRST_ROW_BIGNUMBERS;
			//Small Panel
			if (m_NumericType == NumericType.SmallNumbers)
				posnew = SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS + m_PanelHeight+ SPACE_BETWEEN_TITLE_AND_FIRST_ROW_BIGNUMBERS ;

			// Walks keys 0 to 9 in order, so rows stack by position; a row whose position lies
			// outside 0 to 9 is never given a y here.
			for (int index = 0; index < 10; index++)
			{
				if (m_ScreenRowsTable.Contains(index))					//Slot For Row with index
				{
					NumericMonitoringRow numericrow = (NumericMonitoringRow) m_ScreenRowsTable[index]; //Row

					// Hidden rows take no slot: with rows at positions 0 and 2 visible and 1
					// hidden in the big layout, 0 goes to y 39 and 2 to y 68.
					if (numericrow.isVisible)							//Row is visible
					{
						numericrow.setYPos (posnew);					//Set position
						posnew = posnew + m_PanelHeight;
					}
				}
			}
		}

		/// <summary>
		/// Applies the current width array to the title labels and places them again, keeping the
		/// title y in step with the panel's scroll offset.
		/// </summary>
		public void recalcTitelColums () 
		{
			m_LB_MeasureValue.Width = m_ColumnWithArray[0];
			m_LB_Unit.Width = m_ColumnWithArray[1];

			//New
			m_LB_Setpoint.Width = m_ColumnWithArray[6];
			m_LB_LimitLo.Width = m_ColumnWithArray[7];
			m_LB_LimitHi.Width = m_ColumnWithArray[8];

			m_LB_Value.Width = m_ColumnWithArray[2];
			m_LB_Min.Width = m_ColumnWithArray[3];
			m_LB_Max.Width = m_ColumnWithArray[4];
			m_LB_Avg.Width =  m_ColumnWithArray[5];
			m_LB_OK.Width =  m_ColumnWithArray[9];

			if (m_NumericType == NumericType.BigNumbers)
			{
				// AutoScrollPosition.Y is added to the fixed top space so the titles are placed
				// against the scrolled content; both layouts use the same y formula.
				m_LB_MeasureValue.Location =new System.Drawing.Point(getXPos(ColumnType.Measurevalue,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Unit.Location = new System.Drawing.Point(getXPos(ColumnType.Unit,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

				m_LB_Value.Location = new System.Drawing.Point(getXPos(ColumnType.Value,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Min.Location = new System.Drawing.Point(getXPos(ColumnType.Min,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Max.Location = new System.Drawing.Point(getXPos(ColumnType.Max,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Avg.Location = new System.Drawing.Point(getXPos(ColumnType.Avg,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);


				//New
				m_LB_Setpoint.Location = new System.Drawing.Point(getXPos(ColumnType.Setpoint,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_LimitLo.Location = new System.Drawing.Point(getXPos(ColumnType.LimitLo,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_LimitHi.Location = new System.Drawing.Point(getXPos(ColumnType.LimitHi,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_OK.Location = new System.Drawing.Point(getXPos(ColumnType.OK,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			}

			if (m_NumericType == NumericType.SmallNumbers)
			{
				m_LB_MeasureValue.Location =new System.Drawing.Point(getXPos(ColumnType.Measurevalue,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Unit.Location = new System.Drawing.Point(getXPos(ColumnType.Unit,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

				m_LB_Value.Location = new System.Drawing.Point(getXPos(ColumnType.Value,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Min.Location = new System.Drawing.Point(getXPos(ColumnType.Min,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Max.Location = new System.Drawing.Point(getXPos(ColumnType.Max,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_Avg.Location = new System.Drawing.Point(getXPos(ColumnType.Avg,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);

				//New
				m_LB_Setpoint.Location = new System.Drawing.Point(getXPos(ColumnType.Setpoint,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_LimitLo.Location = new System.Drawing.Point(getXPos(ColumnType.LimitLo,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_LimitHi.Location = new System.Drawing.Point(getXPos(ColumnType.LimitHi,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
				m_LB_OK.Location = new System.Drawing.Point(getXPos(ColumnType.OK,m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS);
			}
		}

		//Perecentage of totalwith
		public void RecalcColumnPositions (int lTotalwith)
		{
			// Turns a total width into pixel widths per column from the layout's percentages, then
			// updates the titles and every row.
			NumericType test = m_NumericType;
			switch (test)
			{
				case(NumericType.SmallNumbers):
				{
					// Left and right margins (5 + 5) are removed before the shares are taken.
					lTotalwith = lTotalwith - (SPACE_SMALLNUMBERS_LEFT + SPACE_SMALLNUMBERS_RIGHT);
					
					// Each width is total / 100 * share, truncated; truncation can leave the sum a
					// few pixels below the usable width.
					m_ColumnWithArray[0] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_MEASUREVALE); 
					m_ColumnWithArray[1] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_UNIT); 
					m_ColumnWithArray[2] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_VALUE); 
					m_ColumnWithArray[3] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_MIN);  
					m_ColumnWithArray[4] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_MAX); 
					m_ColumnWithArray[5] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_AVG); 

					//New
					m_ColumnWithArray[6] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_SETPOINT); 
					m_ColumnWithArray[7] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_LIMITLO); 
					m_ColumnWithArray[8] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_LIMITHI); 
					m_ColumnWithArray[9] = (int) (lTotalwith/100f * COLUMNWITH_SMALLNUMBERS_OK); 

					break;
				}
				case(NumericType.BigNumbers):
				{
					// For a total of 968 the usable width is 958.
					lTotalwith = lTotalwith - (SPACE_BIGNUMBERS_LEFT + SPACE_BIGNUMBERS_RIGHT);

					// With 958: MeasureValue 210.76 gives 210, Unit 92.93 gives 92, each 8.9%
					// column 85.26 gives 85 and OK 57.48 gives 57.
					m_ColumnWithArray[0] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_MEASUREVALE); 
					m_ColumnWithArray[1] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_UNIT); 
					m_ColumnWithArray[2] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_VALUE); 
					m_ColumnWithArray[3] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_MIN);  
					m_ColumnWithArray[4] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_MAX); 
					m_ColumnWithArray[5] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_AVG); 

					//New
					m_ColumnWithArray[6] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_SETPOINT); 
					m_ColumnWithArray[7] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_LIMITLO); 
					m_ColumnWithArray[8] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_LIMITHI); 
					m_ColumnWithArray[9] = (int) (lTotalwith/100f * COLUMNWITH_BIGNUMBERS_OK); 
					break;
				}
			}

			// Titles are updated before the rows so headings and cells use the same widths.
			recalcTitelColums();

			for (int index = 0; index < 10; index++)
			{
				if (m_ScreenRowsTable.Contains(index))						//If slot for row with index found
				{
					NumericMonitoringRow numericrow = (NumericMonitoringRow) m_ScreenRowsTable[index]; //Row
					
					// Each row gets a fresh copy, so no row shares the container's array.
					numericrow.recalcColumnPositons((int[])m_ColumnWithArray.Clone());
				}
			}
		}


		//Get with of all columns = width of container
		public int getWith
		{
			// Total of all column widths plus the left margin; the right margin is not counted.
			get
			{
				int with = 0;

				foreach(int each in m_ColumnWithArray)
				{
					with = with + each;
				}

				return with + m_SpaceLeft;
			}
		}

		//Hastable for the table with the rows, keyed by row position
		public Hashtable ScreenRowsTable
		{
			// Returns the live table keyed by row position, so callers see and change the same
			// rows the container lays out.
			get
			{
				return m_ScreenRowsTable;
			}
		}

		//Add rows to the container
		private void addRows()
		{
			// Hashtable order is unspecified, which does not matter here because each row's y
			// comes from recalcRowPositions, not from insertion order.
			IDictionaryEnumerator Enumerator = m_ScreenRowsTable.GetEnumerator();

			while (Enumerator.MoveNext())
			{
				m_NumericContainer.Controls.Add( (NumericMonitoringRow) Enumerator.Value );
			}
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			// Releases the designer component container when it exists, then lets the base class
			// dispose the child controls.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout of the ten title labels and the scrollable panel; the label positions
		/// and sizes set here are replaced by initTitle, and the border primitive widths are set to
		/// zero so the panel draws no border.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_LB_MeasureValue = new System.Windows.Forms.Label();
			this.m_LB_Unit = new System.Windows.Forms.Label();
			this.m_LB_Value = new System.Windows.Forms.Label();
			this.m_LB_Min = new System.Windows.Forms.Label();
			this.m_LB_Max = new System.Windows.Forms.Label();
			this.m_LB_Avg = new System.Windows.Forms.Label();
			this.m_NumericContainer = new Telerik.WinControls.UI.RadScrollablePanel();
			this.m_LB_OK = new System.Windows.Forms.Label();
			this.m_LB_LimitHi = new System.Windows.Forms.Label();
			this.m_LB_LimitLo = new System.Windows.Forms.Label();
			this.m_LB_Setpoint = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_NumericContainer)).BeginInit();
			this.m_NumericContainer.PanelContainer.SuspendLayout();
			this.m_NumericContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_LB_MeasureValue
			// 
			this.m_LB_MeasureValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_MeasureValue.Location = new System.Drawing.Point(8, 8);
			this.m_LB_MeasureValue.Name = "m_LB_MeasureValue";
			this.m_LB_MeasureValue.Size = new System.Drawing.Size(136, 40);
			this.m_LB_MeasureValue.TabIndex = 0;
			this.m_LB_MeasureValue.Text = "m_LB_MeasureValue";
			this.m_LB_MeasureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_LB_Unit
			// 
			this.m_LB_Unit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Unit.Location = new System.Drawing.Point(152, 8);
			this.m_LB_Unit.Name = "m_LB_Unit";
			this.m_LB_Unit.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Unit.TabIndex = 1;
			this.m_LB_Unit.Text = "m_LB_Unit";
			this.m_LB_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_LB_Value
			// 
			this.m_LB_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Value.Location = new System.Drawing.Point(8, 56);
			this.m_LB_Value.Name = "m_LB_Value";
			this.m_LB_Value.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Value.TabIndex = 2;
			this.m_LB_Value.Text = "m_LB_Value";
			this.m_LB_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_Min
			// 
			this.m_LB_Min.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Min.Location = new System.Drawing.Point(152, 56);
			this.m_LB_Min.Name = "m_LB_Min";
			this.m_LB_Min.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Min.TabIndex = 3;
			this.m_LB_Min.Text = "m_LB_Min";
			this.m_LB_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_Max
			// 
			this.m_LB_Max.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Max.Location = new System.Drawing.Point(296, 56);
			this.m_LB_Max.Name = "m_LB_Max";
			this.m_LB_Max.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Max.TabIndex = 4;
			this.m_LB_Max.Text = "m_LB_Max";
			this.m_LB_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_Avg
			// 
			this.m_LB_Avg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Avg.Location = new System.Drawing.Point(440, 56);
			this.m_LB_Avg.Name = "m_LB_Avg";
			this.m_LB_Avg.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Avg.TabIndex = 5;
			this.m_LB_Avg.Text = "m_LB_Avg";
			this.m_LB_Avg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_NumericContainer
			// 
			this.m_NumericContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_NumericContainer.Location = new System.Drawing.Point(0, 0);
			this.m_NumericContainer.Margin = new System.Windows.Forms.Padding(0);
			this.m_NumericContainer.Name = "m_NumericContainer";
			this.m_NumericContainer.Padding = new System.Windows.Forms.Padding(0);
			// 
			// m_NumericContainer.PanelContainer
			// 
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_OK);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_LimitHi);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_LimitLo);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Setpoint);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_MeasureValue);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Value);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Unit);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Min);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Max);
			this.m_NumericContainer.PanelContainer.Controls.Add(this.m_LB_Avg);
			this.m_NumericContainer.PanelContainer.Location = new System.Drawing.Point(0, 0);
			this.m_NumericContainer.PanelContainer.Size = new System.Drawing.Size(760, 344);
			this.m_NumericContainer.Size = new System.Drawing.Size(760, 344);
			this.m_NumericContainer.TabIndex = 6;
			this.m_NumericContainer.VisibleChanged += new System.EventHandler(this.m_NumericContainer_VisibleChanged);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).BoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).Width = 0F;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).LeftWidth = 0F;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).TopWidth = 0F;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).RightWidth = 0F;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).BottomWidth = 0F;
			// 
			// m_LB_OK
			// 
			this.m_LB_OK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_OK.Location = new System.Drawing.Point(440, 104);
			this.m_LB_OK.Name = "m_LB_OK";
			this.m_LB_OK.Size = new System.Drawing.Size(136, 40);
			this.m_LB_OK.TabIndex = 9;
			this.m_LB_OK.Text = "m_LB_OK";
			this.m_LB_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_LimitHi
			// 
			this.m_LB_LimitHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_LimitHi.Location = new System.Drawing.Point(296, 104);
			this.m_LB_LimitHi.Name = "m_LB_LimitHi";
			this.m_LB_LimitHi.Size = new System.Drawing.Size(136, 40);
			this.m_LB_LimitHi.TabIndex = 8;
			this.m_LB_LimitHi.Text = "m_LB_LimitHi";
			this.m_LB_LimitHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_LimitLo
			// 
			this.m_LB_LimitLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_LimitLo.Location = new System.Drawing.Point(152, 104);
			this.m_LB_LimitLo.Name = "m_LB_LimitLo";
			this.m_LB_LimitLo.Size = new System.Drawing.Size(136, 40);
			this.m_LB_LimitLo.TabIndex = 7;
			this.m_LB_LimitLo.Text = "m_LB_LimitLo";
			this.m_LB_LimitLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LB_Setpoint
			// 
			this.m_LB_Setpoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LB_Setpoint.Location = new System.Drawing.Point(8, 104);
			this.m_LB_Setpoint.Name = "m_LB_Setpoint";
			this.m_LB_Setpoint.Size = new System.Drawing.Size(136, 40);
			this.m_LB_Setpoint.TabIndex = 6;
			this.m_LB_Setpoint.Text = "m_LB_Setpoint";
			this.m_LB_Setpoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NumericMonitoringRowContainer
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.m_NumericContainer);
			this.Name = "NumericMonitoringRowContainer";
			this.Size = new System.Drawing.Size(760, 344);
			this.m_NumericContainer.PanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_NumericContainer)).EndInit();
			this.m_NumericContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region SettingListenerIfc Members

		/// <summary>
		/// Loads the strings
		/// </summary>
		private void loadStrings ()
		{
			// Takes the text direction from the language resources before setting texts.
			this.RightToLeft = m_ResourceManager.RightToLeft;

			m_LB_MeasureValue.Text = m_ResourceManager.GetString ("Monitoring values");
			m_LB_Unit.Text = m_ResourceManager.GetString ("Unit");
			m_LB_Setpoint.Text = m_ResourceManager.GetString ("Setpoint");
			m_LB_LimitLo.Text = m_ResourceManager.GetString ("LimitLo");
			m_LB_LimitHi.Text = m_ResourceManager.GetString ("LimitHi");
			m_LB_Value.Text = m_ResourceManager.GetString ("Value");
			m_LB_Min.Text = m_ResourceManager.GetString ("Min");
			m_LB_Max.Text = m_ResourceManager.GetString ("Max");
			m_LB_Avg.Text = m_ResourceManager.GetString ("Avg");
			m_LB_OK.Text = m_ResourceManager.GetString ("OK");

			// Tooltip
			m_ToolTip.SetToolTip (m_LB_MeasureValue, m_LB_MeasureValue.Text);
			m_ToolTip.SetToolTip (m_LB_Unit, m_LB_Unit.Text);
			m_ToolTip.SetToolTip (m_LB_Value, m_LB_Value.Text);
			m_ToolTip.SetToolTip (m_LB_Min, m_LB_Min.Text);
			m_ToolTip.SetToolTip (m_LB_Max, m_LB_Max.Text);
			m_ToolTip.SetToolTip (m_LB_Avg, m_LB_Avg.Text);
			m_ToolTip.SetToolTip (m_LB_Setpoint, m_LB_Setpoint.Text);
			m_ToolTip.SetToolTip (m_LB_LimitLo, m_LB_LimitLo.Text);
			m_ToolTip.SetToolTip (m_LB_LimitHi, m_LB_LimitHi.Text);
			m_ToolTip.SetToolTip (m_LB_OK, m_LB_OK.Text);
		}
		/// <summary>
		/// Setting changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="setting"></param>
		public void SettingChanged(object sender, string setting)
		{
			// Language changes reload every title text and tooltip.
			if (setting == "Language_ID")
			{							
				loadStrings();
			}
			else if (setting == "NumMonitoring_Visible")
			{
				recalcRowPositions (); //Load colum positions and sizes
			}
		}

		#endregion

		private void m_NumericContainer_VisibleChanged(object sender, System.EventArgs e)
		{
			// The handler sits on the panel's event but checks this control's visibility,
			// redrawing only when it is shown.
			if (this.Visible == true)
			{
				this.Refresh();
			}

		}
	}
}
