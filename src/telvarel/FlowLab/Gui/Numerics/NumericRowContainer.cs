/*
 * Builds a scrollable table of up to ten numeric measurement rows under a row of column title
 * labels, in a compact or a wide layout chosen by NumericType. The constructor's steps run in a
 * fixed order: it creates the controls, then picks fonts, column widths and row height, then
 * styles the titles, builds one NumericRow per distinct Num_Position setting, stacks the visible
 * rows and adds them to the panel. Column widths live in one shared array. The titles read that
 * array directly, and each row gets its own copy of it. RecalcColumnPositions rescales the array
 * from a total width and pushes it to titles and rows. SettingChanged reacts to language and
 * visibility changes from the eleven settings objects it subscribes to.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Numerics
{
    public class NumericRowContainer : UserControl, SettingListenerIfc
    {
        /// <summary>
        /// Sized from the ColumnType enum. initMembers writes indices 0 to 9 into
        /// m_ColumnWithArray, so the enum needs at least ten elements or those writes throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static readonly int COLUMN_COUNTER = StringHelper.getEnumElementCount(typeof(ColumnType));

        private System.ComponentModel.Container components = null;

        private const int CONTROL_SPACE_LEFT = 0;
        private const int CONTROL_SPACE_TOP = 0;

        private static Hashtable m_NumSettingOfPosition = new Hashtable();

        private NumericType m_NumericType;
        private int m_PanelHeight;
        private int m_SpaceLeft;


        /// <summary>
        /// Obtained once in initMembers and reused by loadStrings on every language change.
        /// </summary>
        protected LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Maps a Num_Position value to its NumericRow. Keys come from settings, so a position
        /// outside 0 to 9 is stored but never positioned or rescaled, because recalcRowPositions
        /// and RecalcColumnPositions only look up keys 0 to 9.
        /// </summary>
        private Hashtable m_ScreenRowsTable = new Hashtable();

        /// <summary>
        /// Title label height is the title font size in pixels times this factor, truncated: 14
        /// gives 33 and 12 gives 28.
        /// </summary>
        public const float LABEL_HEIGHT_FACTOR = 2.4f;

        private Color TITLE_FORECOLOR = System.Drawing.Color.White;
        private Color TITLE_BACKCOLOR = TelvaRelStyle.TelvaRelBlueColor;

        //BigNumbers
        private const int BIG_FONTSIZE = 14;
        public const int SPACE_SCROLL_BAR = 15;
        /// <summary>
        /// The left margin is stored in m_SpaceLeft and starts every column's x position. Both
        /// margins are subtracted from the total width before RecalcColumnPositions shares it out.
        /// </summary>
        public const int SPACE_BIGNUMBERS_LEFT = 5;

        public const int SPACE_BIGNUMBERS_RIGHT = 5;
        private const int TOTAL_WITH_BIGNUMBERS = 968;
        private const int WITH_BIGNUMBERS = 943;
        /// <summary>
        /// The wide layout's column shares are percentages of the usable width: 22 + 9.7 + 7 × 8.9
        /// + 6 = 100.
        /// </summary>
        private const float COLUMNWITH_BIGNUMBERS_MEASUREVALE = 22;
        private const float COLUMNWITH_BIGNUMBERS_UNIT = 9.7f;
        private const float COLUMNWITH_BIGNUMBERS_VALUE = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_MIN = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_MAX = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_AVG = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_SETPOINT = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_LIMITLO = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_LIMITHI = 8.9f;
        private const float COLUMNWITH_BIGNUMBERS_OK = 6;
        private const int SPACE_BETWEEN_PANELS_BIGNUMBERS = 15;
        private const int SPACE_BETWEEN_TOP_AND_TITLE_ROW_BIGNUMBERS = 5;
        private const int SPACE_BETWEEN_TITLE_AND_FIRST_ROW_BIGNUMBERS = 5;
        ////////////////////////////////////////////////////////////////////

        //Smallnumbers
        public const int SPACE_SMALLNUMBERS_LEFT = 5;

        public const int SPACE_SMALLNUMBERS_RIGHT = 5;
        private const int SMALL_FONTSIZE = 12;

        private const int TOTAL_WITH_SMALLNUMBERS = 233;
        private const int WITH_SMALLNUMBERS = 223;
        /// <summary>
        /// The compact layout's shares are 54 + 25 + 21 = 100 for the first three columns. Every
        /// other column gets 0 and so collapses to zero width.
        /// </summary>
        private const float COLUMNWITH_SMALLNUMBERS_MEASUREVALE = 54;
        private const float COLUMNWITH_SMALLNUMBERS_UNIT = 25;
        private const float COLUMNWITH_SMALLNUMBERS_VALUE = 21;
        private const float COLUMNWITH_SMALLNUMBERS_MIN = 0;
        private const float COLUMNWITH_SMALLNUMBERS_MAX = 0;
        private const float COLUMNWITH_SMALLNUMBERS_AVG = 0;
        private const float COLUMNWITH_SMALLNUMBERS_SETPOINT = 0;
        private const float COLUMNWITH_SMALLNUMBERS_LIMITLO = 0;
        private const float COLUMNWITH_SMALLNUMBERS_LIMITHI = 0;
        private const float COLUMNWITH_SMALLNUMBERS_OK = 0;
        private const int SPACE_BETWEEN_PANELS_SMALLNUMBERS = 15;
        private const int SPACE_BETWEEN_TOP_AND_TITLE_ROW_SMALLNUMBERS = 0;
        private const int SPACE_BETWEEN_TITLE_AND_FIRST_ROW_SMALLNUMBERS = 5;
        ////////////////////////////////////////////////////////////////////

        //Colum Width + Position
        private int[] m_ColumnWithArray = new int[COLUMN_COUNTER];

        /// <summary>
        /// Both fonts are built in pixels, so Font.Size yields the pixel size that initTitle
        /// multiplies by LABEL_HEIGHT_FACTOR.
        /// </summary>
        private Font m_titleFont;
        private Font m_itemFont;

        /// <summary>
        /// Gives each title label a tooltip with its full text, which stays readable when
        /// AutoEllipsis cuts the visible text short.
        /// </summary>
        private CustomToolTip m_ToolTip = new CustomToolTip();

        private Label m_LB_MeasureValue;
        private Label m_LB_Unit;
        private Label m_LB_Value;
        private Label m_LB_Min;
        private Label m_LB_Max;
        private Label m_LB_Avg;
        private Label m_LB_Setpoint;
        private Label m_LB_LimitLo;
        private Label m_LB_LimitHi;
        private Label m_LB_OK;
        /// <summary>
        /// Hosts the title labels in its PanelContainer; addRows adds the rows to the panel's own
        /// Controls collection.
        /// </summary>
        private Telerik.WinControls.UI.RadScrollablePanel m_NumericContainer;

        /// <summary>
        /// The master window height only sets this control's height at the end. Rows are built and
        /// registered for setting events before that, so a setting change after construction finds
        /// the row table filled.
        /// </summary>
        public NumericRowContainer(NumericType lNumericType, int lMasterwindowHeight)
        {
            // This call must come first, because every later step uses the labels and the panel it
            // creates.
            this.InitializeComponent();

            this.initScreen();
            // This call sets fonts, widths and m_PanelHeight, which initTitle, initScreenRowTable
            // and recalcRowPositions all read, so it has to precede them.
            this.initMembers(lNumericType);

            this.initTitle();
            this.initScreenRowTable();
            this.recalcRowPositions();

            this.addRows();

            this.registerForSettings();
            this.updateHeight(lMasterwindowHeight);
        }

        /// <summary>
        /// Reads ten indexed NumericSetting objects and keys a new row by each one's Num_Position.
        /// When two settings share a position, the first one keeps the slot and the later one only
        /// writes a debug message, so no row is created for it.
        /// </summary>
        private void initScreenRowTable()
        {
            m_ScreenRowsTable.Clear();
            for (int i = 0; i < 10; i++)
            {
                SettingsIfc lSettings = SettingsFactory.GetNamedSettings("NumericSetting", i);
                int lPosition = lSettings.GetIntValue("Num_Position");
                if (!m_ScreenRowsTable.Contains(lPosition))
                {
                    // Each row receives a clone of the width array, so later edits to
                    // m_ColumnWithArray reach a row only through recalcColumnPositons.
                    m_ScreenRowsTable.Add(lPosition, new NumericRow(m_itemFont, (int[]) m_ColumnWithArray.Clone(), this.BackColor, lSettings, m_SpaceLeft));
                }
                else
                {
                    Debug.DebugOutput.WriteDebugMessage("screen row table does not contain position", Debug.DebugLevel.Standard);
                }
            }
        }

        /// <summary>
        /// Docks the control to the top of its parent and places it at the origin, since both
        /// offsets are 0.
        /// </summary>
        private void initScreen()
        {
            this.Dock = DockStyle.Top;

            this.Location = new Point(CONTROL_SPACE_LEFT, CONTROL_SPACE_TOP);
        }

        /// <summary>
        /// Only the two listed types set the spacing, fonts, widths and row height. Any other value
        /// leaves the fonts null and the widths zero.
        /// </summary>
        private void initMembers(NumericType lType)
        {
            //Strings
            m_ResourceManager = LanguageResourceManager.GetInstance();

            switch (lType)
            {
                case NumericType.SmallNumbers:
                    m_SpaceLeft = SPACE_SMALLNUMBERS_LEFT;
                    m_NumericType = NumericType.SmallNumbers;
                    this.BackColor = System.Drawing.Color.White;

                    m_titleFont = new Font("Segoe UI", SMALL_FONTSIZE, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    m_itemFont = new Font("Segoe UI", SMALL_FONTSIZE, FontStyle.Regular, GraphicsUnit.Pixel, 0);

                    // These are the starting widths before any RecalcColumnPositions call. Only
                    // the first three columns are nonzero, so the other title labels get width 0.
                    m_ColumnWithArray[0] = 120; //Type
                    m_ColumnWithArray[1] = 55; //Unit
                    m_ColumnWithArray[2] = 46; //Value
                    m_ColumnWithArray[3] = 0; //Min
                    m_ColumnWithArray[4] = 0; //Max
                    m_ColumnWithArray[5] = 0; //Avg
                    m_ColumnWithArray[6] = 0; //Setpoint
                    m_ColumnWithArray[7] = 0; //Lo
                    m_ColumnWithArray[8] = 0; //Hi
                    m_ColumnWithArray[9] = 0; //OK
                    // m_PanelHeight is the vertical pitch between rows and also sizes the header
                    // band in recalcRowPositions.
                    m_PanelHeight = 27;
                    break;
                case NumericType.BigNumbers:

                    m_SpaceLeft = SPACE_BIGNUMBERS_LEFT;
                    m_NumericType = NumericType.BigNumbers;
                    this.BackColor = System.Drawing.Color.White;

                    m_titleFont = new Font("Segoe UI", BIG_FONTSIZE, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                    m_itemFont = new Font("Segoe UI", BIG_FONTSIZE, FontStyle.Regular, GraphicsUnit.Pixel, 0);

                    // These starting widths sum to 935, so getWith returns 940 after the 5-pixel
                    // left margin.
                    m_ColumnWithArray[0] = 207; //Type
                    m_ColumnWithArray[1] = 91; //Unit
                    m_ColumnWithArray[2] = 83; //Value
                    m_ColumnWithArray[3] = 83; //Min
                    m_ColumnWithArray[4] = 83; //Max
                    m_ColumnWithArray[5] = 83; //Avg
                    m_ColumnWithArray[6] = 83; //Setpoint
                    m_ColumnWithArray[7] = 83; //Lo
                    m_ColumnWithArray[8] = 83; //Hi
                    m_ColumnWithArray[9] = 56; //OK
                    m_PanelHeight = 29;
                    break;
            }
        }

        /// <summary>
        /// Applies the same font, colours, width, height and x position to each of the ten title
        /// labels and puts them all at y = 5. It reads widths and positions from m_ColumnWithArray
        /// through getXPos.
        /// </summary>
        private void initTitle()
        {
            //set fonts
            m_LB_MeasureValue.Font = m_titleFont;
            m_LB_Unit.Font = m_titleFont;
            m_LB_Value.Font = m_titleFont;
            m_LB_Min.Font = m_titleFont;
            m_LB_Max.Font = m_titleFont;
            m_LB_Avg.Font = m_titleFont;
            m_LB_Setpoint.Font = m_titleFont;
            m_LB_LimitLo.Font = m_titleFont;
            m_LB_LimitHi.Font = m_titleFont;
            m_LB_OK.Font = m_titleFont;

            //set backcolors
            m_LB_MeasureValue.BackColor = TITLE_BACKCOLOR;
            m_LB_Unit.BackColor = TITLE_BACKCOLOR;
            m_LB_Value.BackColor = TITLE_BACKCOLOR;
            m_LB_Min.BackColor = TITLE_BACKCOLOR;
            m_LB_Max.BackColor = TITLE_BACKCOLOR;
            m_LB_Avg.BackColor = TITLE_BACKCOLOR;
            m_LB_Setpoint.BackColor = TITLE_BACKCOLOR;
            m_LB_LimitLo.BackColor = TITLE_BACKCOLOR;
            m_LB_LimitHi.BackColor = TITLE_BACKCOLOR;
            m_LB_OK.BackColor = TITLE_BACKCOLOR;

            //set forecolors
            m_LB_MeasureValue.ForeColor = TITLE_FORECOLOR;
            m_LB_Unit.ForeColor = TITLE_FORECOLOR;
            m_LB_Value.ForeColor = TITLE_FORECOLOR;
            m_LB_Min.ForeColor = TITLE_FORECOLOR;
            m_LB_Max.ForeColor = TITLE_FORECOLOR;
            m_LB_Avg.ForeColor = TITLE_FORECOLOR;
            m_LB_Setpoint.ForeColor = TITLE_FORECOLOR;
            m_LB_LimitLo.ForeColor = TITLE_FORECOLOR;
            m_LB_LimitHi.ForeColor = TITLE_FORECOLOR;
            m_LB_OK.ForeColor = TITLE_FORECOLOR;

            //set width
            m_LB_MeasureValue.Width = m_ColumnWithArray[(int) ColumnType.Measurevalue];
            m_LB_Unit.Width = m_ColumnWithArray[(int) ColumnType.Unit];
            m_LB_Value.Width = m_ColumnWithArray[(int) ColumnType.Value];
            m_LB_Min.Width = m_ColumnWithArray[(int) ColumnType.Min];
            m_LB_Max.Width = m_ColumnWithArray[(int) ColumnType.Max];
            m_LB_Avg.Width = m_ColumnWithArray[(int) ColumnType.Avg];
            m_LB_Setpoint.Width = m_ColumnWithArray[(int) ColumnType.Setpoint];
            m_LB_LimitLo.Width = m_ColumnWithArray[(int) ColumnType.LimitLo];
            m_LB_LimitHi.Width = m_ColumnWithArray[(int) ColumnType.LimitHi];
            m_LB_OK.Width = m_ColumnWithArray[(int) ColumnType.OK];

            //set height
            m_LB_MeasureValue.Height = (int) (m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Unit.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Value.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Min.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Max.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Avg.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_Setpoint.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_LimitLo.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_LimitHi.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);
            m_LB_OK.Height = (int)(m_titleFont.Size * LABEL_HEIGHT_FACTOR);

            //set position
            m_LB_MeasureValue.Location = new Point(getXPos(ColumnType.Measurevalue, m_ColumnWithArray), 5);
            m_LB_Unit.Location = new Point(getXPos(ColumnType.Unit, m_ColumnWithArray), 5);
            m_LB_Value.Location = new Point(getXPos(ColumnType.Value, m_ColumnWithArray), 5);
            m_LB_Min.Location = new Point(getXPos(ColumnType.Min, m_ColumnWithArray), 5);
            m_LB_Max.Location = new Point(getXPos(ColumnType.Max, m_ColumnWithArray), 5);
            m_LB_Avg.Location = new Point(getXPos(ColumnType.Avg, m_ColumnWithArray), 5);
            m_LB_Setpoint.Location = new Point(getXPos(ColumnType.Setpoint, m_ColumnWithArray), 5);
            m_LB_LimitLo.Location = new Point(getXPos(ColumnType.LimitLo, m_ColumnWithArray), 5);
            m_LB_LimitHi.Location = new Point(getXPos(ColumnType.LimitHi, m_ColumnWithArray), 5);
            m_LB_OK.Location = new Point(getXPos(ColumnType.OK, m_ColumnWithArray), 5);

            // AutoEllipsis lets long translated titles end in an ellipsis inside their column; the
            // tooltip still shows the full text.
            m_LB_MeasureValue.AutoEllipsis = true;
            m_LB_Unit.AutoEllipsis = true;
            m_LB_Value.AutoEllipsis = true;
            m_LB_Min.AutoEllipsis = true;
            m_LB_Max.AutoEllipsis = true;
            m_LB_Avg.AutoEllipsis = true;
            m_LB_Setpoint.AutoEllipsis = true;
            m_LB_LimitLo.AutoEllipsis = true;
            m_LB_LimitHi.AutoEllipsis = true;
            m_LB_OK.AutoEllipsis = true;

            // Texts are loaded last, after the labels are styled, and loadStrings also sets the
            // tooltips.
            loadStrings();
        }

        /// <summary>
        /// Uses half of the master height minus 30, truncated: 830 gives 400, and 831 gives 400.5,
        /// which becomes 400.
        /// </summary>
        public void updateHeight(int lMasterwindowHeight)
        {
            this.Height = (int)((lMasterwindowHeight - 30) / 2f);
        }

        /// <summary>
        /// Returns the left margin plus the widths of every column before the given one. With the
        /// compact widths and margin 5, Unit starts at 125 and Value at 180. Min through OK all
        /// start at 226 because the columns before them have width 0. An unlisted column returns 0.
        /// </summary>
        private int getXPos(ColumnType lColumn, int[] lColumnwith)
        {
            switch (lColumn)
            {
                case ColumnType.Measurevalue:
                    return m_SpaceLeft;
                case ColumnType.Unit:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue];
                case ColumnType.Value:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                            + lColumnwith[(int)ColumnType.Unit];
                case ColumnType.Min:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value];
                case ColumnType.Max:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min];
                case ColumnType.Avg:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min]
                        + lColumnwith[(int)ColumnType.Max];
                case ColumnType.Setpoint:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min]
                        + lColumnwith[(int)ColumnType.Max]
                        + lColumnwith[(int)ColumnType.Avg];
                case ColumnType.LimitLo:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min]
                        + lColumnwith[(int)ColumnType.Max]
                        + lColumnwith[(int)ColumnType.Avg]
                        + lColumnwith[(int)ColumnType.Setpoint];
                case ColumnType.LimitHi:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min]
                        + lColumnwith[(int)ColumnType.Max]
                        + lColumnwith[(int)ColumnType.Avg]
                        + lColumnwith[(int)ColumnType.Setpoint]
                        + lColumnwith[(int)ColumnType.LimitLo];
                case ColumnType.OK:
                    return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue]
                        + lColumnwith[(int)ColumnType.Unit]
                        + lColumnwith[(int)ColumnType.Value]
                        + lColumnwith[(int)ColumnType.Min]
                        + lColumnwith[(int)ColumnType.Max]
                        + lColumnwith[(int)ColumnType.Avg]
                        + lColumnwith[(int)ColumnType.Setpoint]
                        + lColumnwith[(int)ColumnType.LimitLo]
                        + lColumnwith[(int)ColumnType.LimitHi];
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Subscribes to the device settings and to the same ten numeric settings read in
        /// initScreenRowTable, so SettingChanged receives events from all eleven.
        /// </summary>
        private void registerForSettings()
        {
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
            for (int i = 0; i < 10; i++)
            {
                SettingsFactory.GetNamedSettings("NumericSetting", i).AddSettingListener(this);
            }
        }

        /// <summary>
        /// Stacks the visible rows in ascending position order with no gaps, below a header band.
        /// The header band is 5 + 29 + 5 = 39 in the wide layout, so rows land at 39, 68, 97 and so
        /// on. In the compact layout it is 27 + 5 = 32, so rows land at 32, 59 and so on.
        /// </summary>
        private void recalcRowPositions()
        {
            int lTreeLeaveCounter = 0;

            if (m_NumericType == NumericType.BigNumbers)
            {
                lTreeLeaveCounter = 5 + m_PanelHeight + 5;
            }
            else if (m_NumericType == NumericType.SmallNumbers)
            {
                lTreeLeaveCounter = m_PanelHeight + 5;
            }

            for (int i = 0; i < 10; i++) //0 bis 9
            {
                if (m_ScreenRowsTable.Contains(i))
                {
                    NumericRow lRow = (NumericRow) m_ScreenRowsTable[i];
                    // A hidden row keeps its old y position and does not advance the counter, so
                    // the next visible row moves up into its place.
                    if (lRow.isVisible == true)
                    {
                        lRow.setYPos(lTreeLeaveCounter);
                        lTreeLeaveCounter += m_PanelHeight;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Reapplies the widths from m_ColumnWithArray to the title labels and recomputes their x
        /// positions. Their y is the panel's AutoScrollPosition.Y plus 5 in the wide layout or plus
        /// 0 in the compact one, so placement takes the current scroll offset into account.
        /// </summary>
        public void recalcTitelColums()
        {
            m_LB_MeasureValue.Width = m_ColumnWithArray[(int)ColumnType.Measurevalue];
            m_LB_Unit.Width = m_ColumnWithArray[(int)ColumnType.Unit];
            m_LB_Value.Width = m_ColumnWithArray[(int)ColumnType.Value];
            m_LB_Min.Width = m_ColumnWithArray[(int)ColumnType.Min];
            m_LB_Max.Width = m_ColumnWithArray[(int)ColumnType.Max];
            m_LB_Avg.Width = m_ColumnWithArray[(int)ColumnType.Avg];
            m_LB_Setpoint.Width = m_ColumnWithArray[(int)ColumnType.Setpoint];
            m_LB_LimitLo.Width = m_ColumnWithArray[(int)ColumnType.LimitLo];
            m_LB_LimitHi.Width = m_ColumnWithArray[(int)ColumnType.LimitHi];
            m_LB_OK.Width = m_ColumnWithArray[(int)ColumnType.OK];

            if (m_NumericType == NumericType.BigNumbers)
            {
                m_LB_MeasureValue.Location = new Point(getXPos(ColumnType.Measurevalue, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Unit.Location = new Point(getXPos(ColumnType.Unit, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Value.Location = new Point(getXPos(ColumnType.Value, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Min.Location = new Point(getXPos(ColumnType.Min, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Max.Location = new Point(getXPos(ColumnType.Max, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Avg.Location = new Point(getXPos(ColumnType.Avg, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_Setpoint.Location = new Point(getXPos(ColumnType.Setpoint, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_LimitLo.Location = new Point(getXPos(ColumnType.LimitLo, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_LimitHi.Location = new Point(getXPos(ColumnType.LimitHi, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
                m_LB_OK.Location = new Point(getXPos(ColumnType.OK, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 5);
            }
            else if (m_NumericType == NumericType.SmallNumbers)
            {
                m_LB_MeasureValue.Location = new Point(getXPos(ColumnType.Measurevalue, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Unit.Location = new Point(getXPos(ColumnType.Unit, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Value.Location = new Point(getXPos(ColumnType.Value, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Min.Location = new Point(getXPos(ColumnType.Min, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Max.Location = new Point(getXPos(ColumnType.Max, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Avg.Location = new Point(getXPos(ColumnType.Avg, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_Setpoint.Location = new Point(getXPos(ColumnType.Setpoint, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_LimitLo.Location = new Point(getXPos(ColumnType.LimitLo, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_LimitHi.Location = new Point(getXPos(ColumnType.LimitHi, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
                m_LB_OK.Location = new Point(getXPos(ColumnType.OK, m_ColumnWithArray), m_NumericContainer.AutoScrollPosition.Y + 0);
            }
        }

        /// <summary>
        /// Shares the given total width out as percentages after removing both margins, truncating
        /// each column. For a total of 1000 in the wide layout, 990 remains. Measure value gets
        /// 217, unit 96, each of the seven middle columns 88 and OK 59. That sums to 988, so
        /// truncation leaves a few pixels unused.
        /// </summary>
        public void RecalcColumnPositions(int lTotalwith)
        {
            NumericType lColum_Type = this.m_NumericType;

            switch (lColum_Type)
            {
                case NumericType.BigNumbers:
                    {
                        lTotalwith = lTotalwith - SPACE_BIGNUMBERS_LEFT - SPACE_BIGNUMBERS_RIGHT;

                        m_ColumnWithArray[(int)ColumnType.Measurevalue] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_MEASUREVALE);
                        m_ColumnWithArray[(int)ColumnType.Unit] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_UNIT);
                        m_ColumnWithArray[(int)ColumnType.Value] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_VALUE);
                        m_ColumnWithArray[(int)ColumnType.Min] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_MIN);
                        m_ColumnWithArray[(int)ColumnType.Max] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_MAX);
                        m_ColumnWithArray[(int)ColumnType.Avg] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_AVG);
                        m_ColumnWithArray[(int)ColumnType.Setpoint] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_SETPOINT);
                        m_ColumnWithArray[(int)ColumnType.LimitLo] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_LIMITLO);
                        m_ColumnWithArray[(int)ColumnType.LimitHi] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_LIMITHI);
                        m_ColumnWithArray[(int)ColumnType.OK] = (int)(lTotalwith / 100f * COLUMNWITH_BIGNUMBERS_OK);
                        break;
                    }
                case NumericType.SmallNumbers:
                    {
                        lTotalwith = lTotalwith - SPACE_SMALLNUMBERS_LEFT - SPACE_SMALLNUMBERS_RIGHT;

                        m_ColumnWithArray[(int)ColumnType.Measurevalue] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_MEASUREVALE);
                        m_ColumnWithArray[(int)ColumnType.Unit] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_UNIT);
                        m_ColumnWithArray[(int)ColumnType.Value] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_VALUE);
                        m_ColumnWithArray[(int)ColumnType.Min] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_MIN);
                        m_ColumnWithArray[(int)ColumnType.Max] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_MAX);
                        m_ColumnWithArray[(int)ColumnType.Avg] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_AVG);
                        m_ColumnWithArray[(int)ColumnType.Setpoint] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_SETPOINT);
                        m_ColumnWithArray[(int)ColumnType.LimitLo] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_LIMITLO);
                        m_ColumnWithArray[(int)ColumnType.LimitHi] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_LIMITHI);
                        m_ColumnWithArray[(int)ColumnType.OK] = (int)(lTotalwith / 100f * COLUMNWITH_SMALLNUMBERS_OK);
                        break;
                    }
            }
            // The titles read the updated array directly, while each row gets a fresh copy so it
            // cannot affect the shared array.
            recalcTitelColums();

            for (int i = 0; i < 10; i++)
            {
                if (m_ScreenRowsTable.Contains(i))
                {
                    NumericRow lRow = (NumericRow)m_ScreenRowsTable[i];
                    lRow.recalcColumnPositons((int[])m_ColumnWithArray.Clone());
                }
            }
        }

        /// <summary>
        /// Hashtable enumeration order is unspecified, so the order in which rows are added here
        /// has no effect on where they appear; recalcRowPositions sets their y positions.
        /// </summary>
        private void addRows()
        {
            IDictionaryEnumerator lEnumerator = m_ScreenRowsTable.GetEnumerator();
            while (lEnumerator.MoveNext())
            {
                m_NumericContainer.Controls.Add((Control)lEnumerator.Value);
            }
        }

        /// <summary>
        /// Disposes only the components container, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the labels and the scrollable panel with placeholder positions, sizes and texts
        /// that initTitle later replaces. The panel's border is removed by setting all border
        /// widths to zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LB_MeasureValue = new System.Windows.Forms.Label();
            this.m_LB_Unit = new System.Windows.Forms.Label();
            this.m_LB_Value = new System.Windows.Forms.Label();
            this.m_LB_Min = new System.Windows.Forms.Label();
            this.m_LB_Max = new System.Windows.Forms.Label();
            this.m_LB_Avg = new System.Windows.Forms.Label();
            this.m_LB_Setpoint = new System.Windows.Forms.Label();
            this.m_LB_LimitLo = new System.Windows.Forms.Label();
            this.m_LB_LimitHi = new System.Windows.Forms.Label();
            this.m_LB_OK = new System.Windows.Forms.Label();
            this.m_NumericContainer = new Telerik.WinControls.UI.RadScrollablePanel();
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
            this.m_LB_Value.Cursor = System.Windows.Forms.Cursors.Default;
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
            // m_LB_Setpoint
            // 
            this.m_LB_Setpoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_LB_Setpoint.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_LB_Setpoint.Location = new System.Drawing.Point(8, 104);
            this.m_LB_Setpoint.Name = "m_LB_Setpoint";
            this.m_LB_Setpoint.Size = new System.Drawing.Size(136, 40);
            this.m_LB_Setpoint.TabIndex = 6;
            this.m_LB_Setpoint.Text = "m_LB_Setpoint";
            this.m_LB_Setpoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_LB_LimitLo
            // 
            this.m_LB_LimitLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_LB_LimitLo.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_LB_LimitLo.Location = new System.Drawing.Point(152, 104);
            this.m_LB_LimitLo.Name = "m_LB_LimitLo";
            this.m_LB_LimitLo.Size = new System.Drawing.Size(136, 40);
            this.m_LB_LimitLo.TabIndex = 7;
            this.m_LB_LimitLo.Text = "m_LB_LimitLo";
            this.m_LB_LimitLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_LB_LimitHi
            // 
            this.m_LB_LimitHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_LB_LimitHi.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_LB_LimitHi.Location = new System.Drawing.Point(296, 104);
            this.m_LB_LimitHi.Name = "m_LB_LimitHi";
            this.m_LB_LimitHi.Size = new System.Drawing.Size(136, 40);
            this.m_LB_LimitHi.TabIndex = 8;
            this.m_LB_LimitHi.Text = "m_LB_LimitHi";
            this.m_LB_LimitHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_LB_OK
            // 
            this.m_LB_OK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_LB_OK.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_LB_OK.Location = new System.Drawing.Point(440, 104);
            this.m_LB_OK.Name = "m_LB_OK";
            this.m_LB_OK.Size = new System.Drawing.Size(136, 40);
            this.m_LB_OK.TabIndex = 9;
            this.m_LB_OK.Text = "m_LB_OK";
            this.m_LB_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.m_NumericContainer.PanelContainer.Size = new System.Drawing.Size(848, 352);
            this.m_NumericContainer.Size = new System.Drawing.Size(848, 352);
            this.m_NumericContainer.TabIndex = 6;
            this.m_NumericContainer.VisibleChanged += new System.EventHandler(this.m_NumericContainer_VisibleChanged);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).BoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).Width = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).LeftWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).TopWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).RightWidth = 0F;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.m_NumericContainer.GetChildAt(0).GetChildAt(1))).BottomWidth = 0F;
            // 
            // NumericRowContainer
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_NumericContainer);
            this.Name = "NumericRowContainer";
            this.Size = new System.Drawing.Size(848, 352);
            this.m_NumericContainer.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_NumericContainer)).EndInit();
            this.m_NumericContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Applies the resource manager's text direction and current translations to the titles. It
        /// is called once from initTitle and again on every Language_ID change.
        /// </summary>
        private void loadStrings()
        {
            this.RightToLeft = m_ResourceManager.RightToLeft;

            m_LB_MeasureValue.Text = m_ResourceManager.GetString("Measuring values");
            m_LB_Unit.Text = m_ResourceManager.GetString("Unit");
            m_LB_Value.Text = m_ResourceManager.GetString("Value");
            m_LB_Min.Text = m_ResourceManager.GetString("Min");
            m_LB_Max.Text = m_ResourceManager.GetString("Max");
            m_LB_Avg.Text = m_ResourceManager.GetString("Avg");
            m_LB_Setpoint.Text = m_ResourceManager.GetString("Setpoint");
            m_LB_LimitLo.Text = m_ResourceManager.GetString("LimitLo");
            m_LB_LimitHi.Text = m_ResourceManager.GetString("LimitHi");
            m_LB_OK.Text = m_ResourceManager.GetString("OK");

            // Each tooltip takes the label text just set, so tooltips follow the language on each
            // reload.
            m_ToolTip.SetToolTip(m_LB_MeasureValue, m_LB_MeasureValue.Text);
            m_ToolTip.SetToolTip(m_LB_Unit, m_LB_Unit.Text);
            m_ToolTip.SetToolTip(m_LB_Value, m_LB_Value.Text);
            m_ToolTip.SetToolTip(m_LB_Min, m_LB_Min.Text);
            m_ToolTip.SetToolTip(m_LB_Max, m_LB_Max.Text);
            m_ToolTip.SetToolTip(m_LB_Avg, m_LB_Avg.Text);
            m_ToolTip.SetToolTip(m_LB_Setpoint, m_LB_Setpoint.Text);
            m_ToolTip.SetToolTip(m_LB_LimitLo, m_LB_LimitLo.Text);
            m_ToolTip.SetToolTip(m_LB_LimitHi, m_LB_LimitHi.Text);
            m_ToolTip.SetToolTip(m_LB_OK, m_LB_OK.Text);
        }

        /// <summary>
        /// Sums every column width and adds the left margin but not the right one. With the compact
        /// starting widths this is 120 + 55 + 46 + 5 = 226.
        /// </summary>
        public int getWith
        {
            get
            {
                int lWith = 0;

                foreach (int lValue in m_ColumnWithArray)
                {
                    lWith += lValue;
                }

                return lWith + m_SpaceLeft;
            }
        }

        /// <summary>
        /// Returns the live table itself, so a caller's changes to it affect this control's layout
        /// passes.
        /// </summary>
        public Hashtable ScreenRowsTable
        {
            get { return m_ScreenRowsTable; }
        }

        /// <summary>
        /// Handles two setting names: Language_ID reloads the title texts and Num_Visible restacks
        /// the rows. Any other setting name, from any of the subscribed settings objects, is
        /// ignored.
        /// </summary>
        public void SettingChanged(object sender,string setting)
        {
                if (setting =="Language_ID")
                {
                    loadStrings();
                }
                else if (setting == "Num_Visible")
                {
                    recalcRowPositions();
                }
            }

        /// <summary>
        /// Repaints only when this control itself is visible, whichever way the panel's visibility
        /// changed.
        /// </summary>
        private void m_NumericContainer_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
                this.Refresh();
        }
    }
}
