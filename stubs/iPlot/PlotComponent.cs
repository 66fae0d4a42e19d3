// Stands in for the native plot component (the iPlotX and iXYPlotX ActiveX controls) that the
// AxiPlotX and AxiXYPlotX wrappers host; see README.md, "Plot component stand-in". It keeps what
// the program sets, computes what it reads back, draws a plain chart (PlotPainter.cs), prints it,
// saves and loads its properties and writes a log file.
//
// Log file (LogFileName, while LoggingActive, between LogActivate and LogDeactivate): every
// AddDataArray call appends one row, after whatever the file already holds when LogActivate is
// called with Append true (LogActivate(false) empties it first). A row is the X value and then the
// Y values passed in that call (one per channel, in channel order), separated by one tab character
// (\t) and ended by CR LF (\r\n). Numbers are written with the invariant culture ('.' as decimal
// separator, no grouping, round-trip precision, an exponent for very small or large values: e.g.
// "12.5\t0.25\t-3\t1E-07"); a null (or NaN) value leaves its field empty. Rows are gathered in
// memory and appended to the file once LogBufferSize rows (at least one) are waiting, and on
// LogDeactivate. Reading such a row back (split at the tabs, parse each field with
// double.Parse(field, CultureInfo.InvariantCulture), an empty field as null) and passing the X and
// the Y values (an object[]) to AddDataArray rebuilds the channels' points.
//
// Properties file (SavePropertiesToFile, LoadPropertiesFromFile): plain text, one section per
// object ("[Plot]", then "[XAxis 0]", "[YAxis 0]", "[Channel 0]", "[DataCursor 0]", "[Label 0]",
// "[Legend 0]", "[ToolBar 0]", "[DataView 0]", "[Limit 0]", "[Annotation 0]", ...), each followed
// by "Property=value" lines (invariant culture; a font as "Name|Size|Bold|Italic|Underline|
// Strikethrough"). Loading rebuilds the listed objects with those properties; channels come back
// empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// Which component a stand-in replaces.
    /// </summary>
    public enum PlotKind
    {
        /// <summary>The time chart (iPlotX): channels over a scrolling time axis.</summary>
        Yt,
        /// <summary>The XY chart (iXYPlotX): one channel's X against its Y.</summary>
        XY,
    }

    /// <summary>
    /// Asks the host for the text of a data cursor's hint; the host may change it.
    /// </summary>
    public delegate void CursorHintEventHandler(int index, ref string text);

    /// <summary>
    /// The program set an X or Y axis' Min (span false) or Span (span true) to a new value.
    /// </summary>
    public delegate void AxisChangeEventHandler(bool isX, int index, bool span, double newValue);

    /// <summary>
    /// A managed chart with the interfaces of the native component.
    /// A new time chart has the layout this program's forms gave the component in their designer
    /// (whose saved state, the OcxState, does not come with the program): two channels, "Channel 1"
    /// on "Y-Axis 1" and "Channel 2" on "Y-Axis 2", over the time axis "X-Axis 1". A new XY chart
    /// has one channel on "X-Axis 1" and "Y-Axis 1". Each has one legend, toolbar and data view.
    /// An axis, label, legend, toolbar or data view asked for by an index past the last one is
    /// added then, as the designer had added it.
    /// </summary>
    public partial class PlotComponent : IiPlotX, IiXYPlotX
    {
        #region members

        private static readonly uint[] s_ChannelColors = { 0x0000FF, 0xFF0000, 0x00FF00, 0x00FFFF, 0xFF00FF, 0xFFFF00, 0x0080FF, 0xFF8080, 0x80FF80, 0xC0C0C0 };

        private readonly PlotKind m_Kind;
        private readonly List<PlotAxis> m_XAxes = new List<PlotAxis>();
        private readonly List<PlotAxis> m_YAxes = new List<PlotAxis>();
        private readonly List<PlotChannel> m_Channels = new List<PlotChannel>();
        private readonly List<PlotDataCursor> m_DataCursors = new List<PlotDataCursor>();
        private readonly List<PlotLabel> m_Labels = new List<PlotLabel>();
        private readonly List<PlotLegend> m_Legends = new List<PlotLegend>();
        private readonly List<PlotToolBar> m_ToolBars = new List<PlotToolBar>();
        private readonly List<PlotDataView> m_DataViews = new List<PlotDataView>();
        private readonly List<PlotLimit> m_Limits = new List<PlotLimit>();
        private readonly List<PlotAnnotation> m_Annotations = new List<PlotAnnotation>();

        private bool m_Updating;
        private bool m_LayoutDisabled;
        private bool m_RepaintPending;
        private string m_DrawnProperties;
        private bool m_Paused;
        private Size m_Size = new Size(280, 152);

        private readonly object m_SyncRoot = new object();
        private bool m_LoggingActive;
        private readonly List<string> m_LogRows = new List<string>();

        #endregion

        #region events

        /// <summary>
        /// The chart changed and wants to be drawn again.
        /// </summary>
        public event EventHandler Repaint;

        /// <summary>
        /// PrintChart is about to print.
        /// </summary>
        public event EventHandler BeforePrint;

        /// <summary>
        /// PrintChart has printed (or failed to).
        /// </summary>
        public event EventHandler AfterPrint;

        /// <summary>
        /// A data cursor's hint is about to be drawn.
        /// </summary>
        public event CursorHintEventHandler CustomizeCursorHint;

        /// <summary>
        /// The program set an axis' Min or Span to a new value (see PlotAxis.Min).
        /// </summary>
        public event AxisChangeEventHandler AxisChange;

        #endregion

        #region constructors

        /// <summary>
        /// A chart of the given kind with its designer layout.
        /// </summary>
        public PlotComponent(PlotKind kind)
        {
            m_Kind = kind;
            TitleText = "";
            TitleFont = new PlotFont("Arial", 12);
            TitleFontColor = 0xFFFFFF;
            TitleMargin = 0.25;
            HintsFont = new PlotFont("Arial", 8);
            AnnotationDefaultFont = new PlotFont("Arial", 8);
            BorderStyle = TxiBevelStyle.ibsNone;
            LogFileName = "";
            LogBufferSize = 1;
            AutoFrameRate = true;
            PrintOrientation = TxPrinterOrientation.poLandscape;

            AddXAxis();
            AddYAxis();
            if (kind == PlotKind.Yt)
            {
                AddYAxis();
            }
            AddChannel();
            if (kind == PlotKind.Yt)
            {
                AddChannel();
                m_Channels[1].YAxisName = m_YAxes[1].Name;
            }
            get_Legend(0);
            get_ToolBar(0);
            get_DataView(0);
        }

        #endregion

        #region properties

        /// <summary>
        /// Locked while the data or the objects change and while the chart is drawn: the program
        /// adds data from the device's thread, which a native control would have had marshalled
        /// to its own.
        /// </summary>
        public object SyncRoot
        {
            get { return m_SyncRoot; }
        }

        /// <summary>
        /// The kind of chart.
        /// </summary>
        public PlotKind Kind
        {
            get { return m_Kind; }
        }

        /// <summary>
        /// The size the chart is drawn at, in pixels (the host's client size).
        /// </summary>
        public Size Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }

        public string TitleText { get; set; }
        public bool TitleVisible { get; set; }
        public stdole.IFontDisp TitleFont { get; set; }
        public uint TitleFontColor { get; set; }
        public double TitleMargin { get; set; }
        public stdole.IFontDisp HintsFont { get; set; }
        public stdole.IFontDisp AnnotationDefaultFont { get; set; }
        public uint BackGroundColor { get; set; }
        public TxiBevelStyle BorderStyle { get; set; }
        public bool AutoFrameRate { get; set; }
        public TxPrinterOrientation PrintOrientation { get; set; }
        public bool PrintShowDialog { get; set; }
        public string LogFileName { get; set; }
        public int LogBufferSize { get; set; }

        public bool LoggingActive
        {
            get { return m_LoggingActive; }
        }

        public int XAxisCount
        {
            get { return m_XAxes.Count; }
        }

        public int YAxisCount
        {
            get { return m_YAxes.Count; }
        }

        public int ChannelCount
        {
            get { return m_Channels.Count; }
        }

        public int DataCursorCount
        {
            get { return m_DataCursors.Count; }
        }

        public int LegendCount
        {
            get { return m_Legends.Count; }
        }

        public int ToolBarCount
        {
            get { return m_ToolBars.Count; }
        }

        public int DataViewCount
        {
            get { return m_DataViews.Count; }
        }

        public int LabelCount
        {
            get { return m_Labels.Count; }
        }

        public int LimitCount
        {
            get { return m_Limits.Count; }
        }

        public int AnnotationCount
        {
            get { return m_Annotations.Count; }
        }

        #endregion

        #region objects

        public iPlotAxisX get_XAxis(int Index)
        {
            while (m_XAxes.Count <= Index) AddXAxis();
            return m_XAxes[Index];
        }

        public iPlotAxisX get_YAxis(int Index)
        {
            while (m_YAxes.Count <= Index) AddYAxis();
            return m_YAxes[Index];
        }

        public iPlotLabelX get_Labels(int Index)
        {
            while (m_Labels.Count <= Index) AddLabel();
            return m_Labels[Index];
        }

        public iPlotLegendX get_Legend(int Index)
        {
            while (m_Legends.Count <= Index) AddLegend();
            return m_Legends[Index];
        }

        public iPlotToolBarX get_ToolBar(int Index)
        {
            while (m_ToolBars.Count <= Index) AddToolBar();
            return m_ToolBars[Index];
        }

        public iPlotDataViewX get_DataView(int Index)
        {
            while (m_DataViews.Count <= Index) AddDataView();
            return m_DataViews[Index];
        }

        public iPlotChannelX get_Channel(int Index)
        {
            return m_Channels[Index];
        }

        iXYPlotChannelX IiXYPlotX.get_Channel(int Index)
        {
            return m_Channels[Index];
        }

        public iPlotDataCursorX get_DataCursor(int Index)
        {
            return m_DataCursors[Index];
        }

        public iPlotLimitX get_Limit(int Index)
        {
            return m_Limits[Index];
        }

        public iPlotAnnotationX get_Annotation(int Index)
        {
            return m_Annotations[Index];
        }

        public int AddXAxis()
        {
            m_XAxes.Add(new PlotAxis(this, true, "X-Axis " + (m_XAxes.Count + 1)));
            return m_XAxes.Count - 1;
        }

        public int AddYAxis()
        {
            m_YAxes.Add(new PlotAxis(this, false, "Y-Axis " + (m_YAxes.Count + 1)));
            return m_YAxes.Count - 1;
        }

        public int AddChannel()
        {
            PlotChannel channel = new PlotChannel(this, "Channel " + (m_Channels.Count + 1), NameOf(m_XAxes), NameOf(m_YAxes));
            channel.Color = s_ChannelColors[m_Channels.Count % s_ChannelColors.Length];
            m_Channels.Add(channel);
            RequestRepaint();
            return m_Channels.Count - 1;
        }

        public int AddDataCursor()
        {
            m_DataCursors.Add(new PlotDataCursor(this, "Cursor " + (m_DataCursors.Count + 1), m_Channels.Count > 0 ? m_Channels[0].Name : ""));
            RequestRepaint();
            return m_DataCursors.Count - 1;
        }

        public int AddLabel()
        {
            m_Labels.Add(new PlotLabel());
            return m_Labels.Count - 1;
        }

        public int AddLegend()
        {
            m_Legends.Add(new PlotLegend());
            return m_Legends.Count - 1;
        }

        public int AddToolBar()
        {
            m_ToolBars.Add(new PlotToolBar(this));
            return m_ToolBars.Count - 1;
        }

        public int AddDataView()
        {
            m_DataViews.Add(new PlotDataView(NameOf(m_XAxes), "<All>"));
            return m_DataViews.Count - 1;
        }

        public int AddLimit()
        {
            m_Limits.Add(new PlotLimit(NameOf(m_XAxes)));
            RequestRepaint();
            return m_Limits.Count - 1;
        }

        public int AddAnnotation()
        {
            m_Annotations.Add(new PlotAnnotation());
            RequestRepaint();
            return m_Annotations.Count - 1;
        }

        public void DeleteDataCursor(int Index)
        {
            m_DataCursors.RemoveAt(Index);
            RequestRepaint();
        }

        public void RemoveAllDataCursors()
        {
            m_DataCursors.Clear();
            RequestRepaint();
        }

        public void RemoveAllChannels()
        {
            lock (m_SyncRoot) m_Channels.Clear();
            RequestRepaint();
        }

        public void RemoveAllYAxes()
        {
            lock (m_SyncRoot) m_YAxes.Clear();
            RequestRepaint();
        }

        /// <summary>
        /// The channel of that name, or null.
        /// </summary>
        internal PlotChannel FindChannel(string name)
        {
            return m_Channels.Find(c => c.Name == name);
        }

        /// <summary>
        /// The axis of that name in the list, or else its first axis (null for an empty list).
        /// </summary>
        internal static PlotAxis FindAxis(List<PlotAxis> axes, string name)
        {
            PlotAxis axis = axes.Find(a => a.Name == name);
            return axis != null || axes.Count == 0 ? axis : axes[0];
        }

        /// <summary>
        /// Raises AxisChange for an axis of this chart.
        /// </summary>
        internal void OnAxisChange(PlotAxis axis, bool span, double newValue)
        {
            AxisChangeEventHandler change = AxisChange;
            if (change != null)
            {
                change(axis.IsX, (axis.IsX ? m_XAxes : m_YAxes).IndexOf(axis), span, newValue);
            }
        }

        private static string NameOf(List<PlotAxis> axes)
        {
            return axes.Count > 0 ? axes[0].Name : "";
        }

        #endregion

        #region data and tracking

        /// <summary>
        /// Adds one point at XValue to each channel: Data holds the Y values in channel order
        /// (numbers of any type; null or NaN adds a null point). While logging is active the row
        /// goes to the log.
        /// </summary>
        public void AddDataArray(double XValue, object Data)
        {
            lock (m_SyncRoot)
            {
                IList values = Data as IList ?? new object[] { Data };
                StringBuilder row = new StringBuilder(XValue.ToString("R", CultureInfo.InvariantCulture));
                for (int i = 0; i < values.Count; i++)
                {
                    double y = values[i] == null ? double.NaN : Convert.ToDouble(values[i], CultureInfo.InvariantCulture);
                    if (i < m_Channels.Count)
                    {
                        m_Channels[i].AddXY(XValue, y);
                    }
                    row.Append('\t');
                    if (!double.IsNaN(y))
                    {
                        row.Append(y.ToString("R", CultureInfo.InvariantCulture));
                    }
                }
                if (m_LoggingActive)
                {
                    m_LogRows.Add(row.ToString());
                    if (m_LogRows.Count >= Math.Max(1, LogBufferSize))
                    {
                        FlushLog();
                    }
                }
            }
        }

        public void ClearAllData()
        {
            foreach (PlotChannel channel in m_Channels)
            {
                channel.Clear();
            }
        }

        /// <summary>
        /// A channel got a point at x: a scrolling time axis that tracks the channel moves along.
        /// </summary>
        internal void DataAdded(PlotChannel channel, double x)
        {
            PlotAxis xAxis = FindAxis(m_XAxes, channel.XAxisName);
            if (!m_Paused && xAxis != null && xAxis.TrackingEnabled && channel.XAxisTrackingEnabled && xAxis.Scrolls)
            {
                xAxis.ScrollTo(x);
            }
            RequestRepaint();
        }

        /// <summary>
        /// Brings an axis that tracks by fitting (the styles other than scrolling) up to its
        /// channels' data before its scale is read or drawn.
        /// </summary>
        internal void UpdateFitTracking(PlotAxis axis)
        {
            if (m_Paused || !axis.TrackingEnabled || axis.Scrolls)
            {
                return;
            }
            lock (m_SyncRoot)
            {
                double low, high;
                if (GetDataRange(axis, true, out low, out high))
                {
                    axis.Track(low, high);
                }
            }
        }

        /// <summary>
        /// The range of the data of the channels on an axis (for a Y axis, of the points in view on
        /// their X axis); false when they have none.
        /// </summary>
        internal bool GetDataRange(PlotAxis axis, out double low, out double high)
        {
            return GetDataRange(axis, false, out low, out high);
        }

        private bool GetDataRange(PlotAxis axis, bool trackingOnly, out double low, out double high)
        {
            low = double.MaxValue;
            high = double.MinValue;
            foreach (PlotChannel channel in m_Channels)
            {
                bool onAxis = axis.IsX ? FindAxis(m_XAxes, channel.XAxisName) == axis : FindAxis(m_YAxes, channel.YAxisName) == axis;
                bool tracks = axis.IsX ? channel.XAxisTrackingEnabled : channel.YAxisTrackingEnabled;
                if (!onAxis || (trackingOnly && !tracks) || !channel.HasData)
                {
                    continue;
                }
                double channelLow, channelHigh;
                if (axis.IsX)
                {
                    channelLow = channel.GetXMin();
                    channelHigh = channel.GetXMax();
                }
                else
                {
                    PlotAxis xAxis = FindAxis(m_XAxes, channel.XAxisName);
                    if (xAxis == null || !channel.GetYRange(xAxis.Min, xAxis.Max, out channelLow, out channelHigh))
                    {
                        continue;
                    }
                }
                low = Math.Min(low, channelLow);
                high = Math.Max(high, channelHigh);
            }
            return low <= high;
        }

        /// <summary>
        /// The channel a data cursor reads and that channel's axes; false when there is none.
        /// </summary>
        internal bool GetCursorAxes(PlotDataCursor cursor, out PlotChannel channel, out PlotAxis xAxis, out PlotAxis yAxis)
        {
            channel = FindChannel(cursor.ChannelName) ?? (m_Channels.Count > 0 ? m_Channels[0] : null);
            xAxis = channel == null ? null : FindAxis(m_XAxes, channel.XAxisName);
            yAxis = channel == null ? null : FindAxis(m_YAxes, channel.YAxisName);
            return xAxis != null && yAxis != null;
        }

        #endregion

        #region update and toolbar

        /// <summary>
        /// Holds back drawing until EndUpdate (calls do not nest).
        /// </summary>
        public void BeginUpdate()
        {
            m_Updating = true;
        }

        /// <summary>
        /// Ends BeginUpdate and draws what changed meanwhile: new data, and the properties of the
        /// chart and its objects, which the program sets without a call that tells the chart.
        /// </summary>
        public void EndUpdate()
        {
            m_Updating = false;
            string properties = PropertiesText();
            bool propertiesChanged = properties != m_DrawnProperties;
            m_DrawnProperties = properties;
            if ((m_RepaintPending || propertiesChanged) && !m_LayoutDisabled)
            {
                RepaintAll();
            }
        }

        public void RepaintAll()
        {
            m_RepaintPending = false;
            EventHandler repaint = Repaint;
            if (repaint != null)
            {
                repaint(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Draws again now, or once the update or layout change under way ends.
        /// </summary>
        internal void RequestRepaint()
        {
            m_RepaintPending = true;
            if (!m_Updating && !m_LayoutDisabled)
            {
                RepaintAll();
            }
        }

        /// <summary>
        /// Holds back drawing while axes and channels are rebuilt.
        /// </summary>
        public void DisableLayoutManager()
        {
            m_LayoutDisabled = true;
        }

        public void EnableLayoutManager()
        {
            m_LayoutDisabled = false;
            if (m_RepaintPending && !m_Updating)
            {
                RepaintAll();
            }
        }

        /// <summary>
        /// The pause button: the axes keep their scale (and remember it) while data still comes in.
        /// </summary>
        internal void Pause()
        {
            foreach (PlotAxis axis in AllAxes())
            {
                axis.Pause();
            }
            m_Paused = true;
        }

        /// <summary>
        /// The resume button.
        /// </summary>
        internal void Resume()
        {
            m_Paused = false;
            foreach (PlotAxis axis in AllAxes())
            {
                axis.Resume();
            }
            RequestRepaint();
        }

        private IEnumerable<PlotAxis> AllAxes()
        {
            foreach (PlotAxis axis in m_XAxes) yield return axis;
            foreach (PlotAxis axis in m_YAxes) yield return axis;
        }

        #endregion

        #region snapshot and printing

        /// <summary>
        /// A picture of the chart at its size, as it is drawn on screen.
        /// </summary>
        public stdole.IPictureDisp GetSnapShotPicture()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, m_Size.Width), Math.Max(1, m_Size.Height));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Paint(graphics, new Rectangle(Point.Empty, bitmap.Size));
            }
            return new PlotPicture(bitmap);
        }

        /// <summary>
        /// Prints the chart on one page of the default printer (after the print dialog where
        /// PrintShowDialog asks for it), scaled into the page margins; BeforePrint and AfterPrint
        /// come around it.
        /// </summary>
        public void PrintChart()
        {
            EventHandler before = BeforePrint;
            if (before != null)
            {
                before(this, EventArgs.Empty);
            }
            try
            {
                using (PrintDocument document = new PrintDocument())
                {
                    document.DocumentName = TitleText;
                    document.DefaultPageSettings.Landscape = PrintOrientation == TxPrinterOrientation.poLandscape;
                    document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                    {
                        Rectangle page = e.MarginBounds;
                        float scale = Math.Min((float)page.Width / Math.Max(1, m_Size.Width), (float)page.Height / Math.Max(1, m_Size.Height));
                        e.Graphics.TranslateTransform(page.Left, page.Top);
                        e.Graphics.ScaleTransform(scale, scale);
                        Paint(e.Graphics, new Rectangle(Point.Empty, m_Size));
                        e.HasMorePages = false;
                    };
                    if (PrintShowDialog)
                    {
                        using (PrintDialog dialog = new PrintDialog())
                        {
                            dialog.Document = document;
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                    document.Print();
                }
            }
            finally
            {
                EventHandler after = AfterPrint;
                if (after != null)
                {
                    after(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region logging

        /// <summary>
        /// Starts writing rows to LogFileName (emptying it first unless Append).
        /// </summary>
        public void LogActivate(bool Append)
        {
            if (!Append)
            {
                File.WriteAllText(LogFileName, "");
            }
            m_LogRows.Clear();
            m_LoggingActive = true;
        }

        /// <summary>
        /// Writes the rows still waiting and stops logging.
        /// </summary>
        public void LogDeactivate()
        {
            FlushLog();
            m_LoggingActive = false;
        }

        private void FlushLog()
        {
            if (m_LogRows.Count == 0)
            {
                return;
            }
            StringBuilder text = new StringBuilder();
            foreach (string row in m_LogRows)
            {
                text.Append(row).Append("\r\n");
            }
            File.AppendAllText(LogFileName, text.ToString());
            m_LogRows.Clear();
        }

        #endregion

        #region properties file

        /// <summary>
        /// Writes the chart's and its objects' properties to a text file (see the file header).
        /// </summary>
        public void SavePropertiesToFile(string FileName)
        {
            File.WriteAllText(FileName, PropertiesText());
        }

        /// <summary>
        /// The text of a properties file of the chart as it is now.
        /// </summary>
        private string PropertiesText()
        {
            StringBuilder text = new StringBuilder();
            WriteSection(text, "Plot", this);
            foreach (KeyValuePair<string, IList> list in PropertyLists())
            {
                for (int i = 0; i < list.Value.Count; i++)
                {
                    WriteSection(text, list.Key + " " + i, list.Value[i]);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads a file written by SavePropertiesToFile: the chart takes its properties and its
        /// objects are those of the file.
        /// </summary>
        public void LoadPropertiesFromFile(string FileName)
        {
            lock (m_SyncRoot)
            {
                Dictionary<string, IList> lists = new Dictionary<string, IList>();
                foreach (KeyValuePair<string, IList> list in PropertyLists())
                {
                    list.Value.Clear();
                    lists.Add(list.Key, list.Value);
                }
                object target = null;
                foreach (string line in File.ReadAllLines(FileName))
                {
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        string section = line.Substring(1, line.Length - 2);
                        string kind = section.Split(' ')[0];
                        target = section == "Plot" ? this : NewObject(kind);
                        if (target != this)
                        {
                            lists[kind].Add(target);
                        }
                    }
                    else if (target != null && line.Contains("="))
                    {
                        int equals = line.IndexOf('=');
                        ReadProperty(target, line.Substring(0, equals), line.Substring(equals + 1));
                    }
                }
                RequestRepaint();
            }
        }

        private IEnumerable<KeyValuePair<string, IList>> PropertyLists()
        {
            yield return new KeyValuePair<string, IList>("XAxis", m_XAxes);
            yield return new KeyValuePair<string, IList>("YAxis", m_YAxes);
            yield return new KeyValuePair<string, IList>("Channel", m_Channels);
            yield return new KeyValuePair<string, IList>("DataCursor", m_DataCursors);
            yield return new KeyValuePair<string, IList>("Label", m_Labels);
            yield return new KeyValuePair<string, IList>("Legend", m_Legends);
            yield return new KeyValuePair<string, IList>("ToolBar", m_ToolBars);
            yield return new KeyValuePair<string, IList>("DataView", m_DataViews);
            yield return new KeyValuePair<string, IList>("Limit", m_Limits);
            yield return new KeyValuePair<string, IList>("Annotation", m_Annotations);
        }

        private object NewObject(string kind)
        {
            switch (kind)
            {
                case "XAxis": return new PlotAxis(this, true, "");
                case "YAxis": return new PlotAxis(this, false, "");
                case "Channel": return new PlotChannel(this, "", "", "");
                case "DataCursor": return new PlotDataCursor(this, "", "");
                case "Label": return new PlotLabel();
                case "Legend": return new PlotLegend();
                case "ToolBar": return new PlotToolBar(this);
                case "DataView": return new PlotDataView("", "");
                case "Limit": return new PlotLimit("");
                default: return new PlotAnnotation();
            }
        }

        /// <summary>
        /// The properties a file holds: the public ones of plain types that can be set, and the
        /// fonts.
        /// </summary>
        private static IEnumerable<PropertyInfo> FileProperties(object target)
        {
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = property.PropertyType;
                bool plain = type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal);
                if (property.GetIndexParameters().Length == 0 && property.CanRead
                    && ((plain && property.GetSetMethod() != null) || type == typeof(stdole.IFontDisp)))
                {
                    yield return property;
                }
            }
        }

        private static void WriteSection(StringBuilder text, string section, object target)
        {
            text.Append('[').Append(section).Append("]\r\n");
            foreach (PropertyInfo property in FileProperties(target))
            {
                object value = property.GetValue(target, null);
                stdole.IFontDisp font = value as stdole.IFontDisp;
                string written = font != null
                    ? string.Join("|", font.Name, font.Size.ToString(CultureInfo.InvariantCulture), font.Bold, font.Italic, font.Underline, font.Strikethrough)
                    : Convert.ToString(value, CultureInfo.InvariantCulture);
                text.Append(property.Name).Append('=').Append(written).Append("\r\n");
            }
        }

        private static void ReadProperty(object target, string name, string value)
        {
            PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
            {
                return;
            }
            Type type = property.PropertyType;
            if (type == typeof(stdole.IFontDisp))
            {
                string[] parts = value.Split('|');
                PlotFont font = new PlotFont(parts[0], decimal.Parse(parts[1], CultureInfo.InvariantCulture));
                font.Bold = bool.Parse(parts[2]);
                font.Italic = bool.Parse(parts[3]);
                font.Underline = bool.Parse(parts[4]);
                font.Strikethrough = bool.Parse(parts[5]);
                stdole.IFontDisp current = (stdole.IFontDisp)property.GetValue(target, null);
                if (current is PlotFont)
                {
                    ((PlotFont)current).CopyFrom(font);
                }
                else
                {
                    property.SetValue(target, font, null);
                }
            }
            else if (property.GetSetMethod() != null)
            {
                object parsed = type.IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                property.SetValue(target, parsed, null);
            }
        }

        #endregion
    }
}
