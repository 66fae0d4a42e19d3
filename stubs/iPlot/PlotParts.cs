// Stands in for the toolbar, label, legend, limit, data view and annotation objects of the native
// plot component (iPlotToolBarX, iPlotLabelX, iPlotLegendX, iPlotLimitX, iPlotDataViewX,
// iPlotAnnotationX); see README.md, "Plot component stand-in".
using System;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// The toolbar. It is not drawn; its buttons act on the chart: pause freezes the view (the
    /// data still comes in), resume lets the time axes track again, the cursor button shows and
    /// hides the data cursors.
    /// </summary>
    public class PlotToolBar : iPlotToolBarX
    {
        private readonly PlotComponent m_Plot;

        internal PlotToolBar(PlotComponent plot)
        {
            m_Plot = plot;
            Visible = true;
            Enabled = true;
        }

        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool CursorActive { get; private set; }

        /// <summary>
        /// True between the pause and the resume button.
        /// </summary>
        public bool Paused { get; private set; }

        public void DoButtonClickPause()
        {
            Paused = true;
            m_Plot.Pause();
        }

        public void DoButtonClickResume()
        {
            Paused = false;
            m_Plot.Resume();
        }

        public void DoButtonClickCursor()
        {
            CursorActive = !CursorActive;
            m_Plot.RequestRepaint();
        }

        public void TurnOffCursor()
        {
            CursorActive = false;
            m_Plot.RequestRepaint();
        }

        public void DoButtonClickScrollAxesMode() { throw NotInStandIn(); }
        public void DoButtonClickZoomAxesMode() { throw NotInStandIn(); }
        public void DoButtonClickZoomBox() { throw NotInStandIn(); }
        public void DoButtonClickZoomOut() { throw NotInStandIn(); }
        public void DoButtonClickZoomIn() { throw NotInStandIn(); }
        public void DoButtonClickEdit() { throw NotInStandIn(); }
        public void DoButtonClickCopy() { throw NotInStandIn(); }
        public void DoButtonClickSave() { throw NotInStandIn(); }
        public void DoButtonClickPrint() { throw NotInStandIn(); }
        public void DoButtonClickSelect() { throw NotInStandIn(); }
        public void DoButtonClickPreview() { throw NotInStandIn(); }
        public bool HitTest(int X, int Y) { throw NotInStandIn(); }
        public void DoEditMenuItemClick() { throw NotInStandIn(); }

        internal static Exception NotInStandIn()
        {
            return new NotSupportedException("The plot stand-in has no such function.");
        }
    }

    /// <summary>
    /// A text label, drawn above the data view.
    /// </summary>
    public class PlotLabel : iPlotLabelX
    {
        internal PlotLabel()
        {
            Caption = "";
            FontColor = 0xFFFFFF;
            Visible = true;
        }

        public string Caption { get; set; }
        public uint FontColor { get; set; }
        public bool Visible { get; set; }

        public bool HitTest(int X, int Y) { throw PlotToolBar.NotInStandIn(); }
        public void DoEditMenuItemClick() { throw PlotToolBar.NotInStandIn(); }
        public void ImageLoadFromFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void ImageClear() { throw PlotToolBar.NotInStandIn(); }
    }

    /// <summary>
    /// The legend, drawn right of the data view: one row per channel shown in it, with the
    /// channel's last Y where ShowColumnYValue asks for it.
    /// </summary>
    public class PlotLegend : iPlotLegendX
    {
        internal PlotLegend()
        {
            Font = new PlotFont("Arial", 8);
            FontColor = 0xFFFFFF;
            ChannelNameMaxWidth = 20;
            Visible = true;
        }

        public stdole.IFontDisp Font { get; private set; }
        public uint FontColor { get; set; }
        public int ChannelNameMaxWidth { get; set; }
        public bool ShowColumnYValue { get; set; }
        public bool WrapRowSpacingAuto { get; set; }
        public bool Visible { get; set; }

        public bool HitTest(int X, int Y) { throw PlotToolBar.NotInStandIn(); }
        public void DoEditMenuItemClick() { throw PlotToolBar.NotInStandIn(); }
    }

    /// <summary>
    /// A limit: for iplsLineX a vertical line at Line1Position on the X axis named XAxisName, for
    /// iplsLineY a horizontal one on the first Y axis.
    /// </summary>
    public class PlotLimit : iPlotLimitX
    {
        internal PlotLimit(string xAxisName)
        {
            XAxisName = xAxisName;
            Color = 0x0000FF;
            LineWidth = 1;
            Visible = true;
        }

        public TxiPlotLimitStyle Style { get; set; }
        public string XAxisName { get; set; }
        public double Line1Position { get; set; }
        public int LineWidth { get; set; }
        public uint Color { get; set; }
        public bool Visible { get; set; }

        public void ClearAllElements() { throw PlotToolBar.NotInStandIn(); }
        public void AddBandElement(double Position, double UpperLimit, double LowerLimit) { throw PlotToolBar.NotInStandIn(); }
        public bool HitTest(int X, int Y) { throw PlotToolBar.NotInStandIn(); }
        public void DoEditMenuItemClick() { throw PlotToolBar.NotInStandIn(); }
    }

    /// <summary>
    /// The data view: the area the channels are drawn in, and its grid lines along the axes
    /// named by GridXAxisName and GridYAxisName ("&lt;All&gt;": every Y axis).
    /// </summary>
    public class PlotDataView : iPlotDataViewX
    {
        internal PlotDataView(string xAxisName, string yAxisName)
        {
            GridLineColor = 0x808080;
            GridXAxisName = xAxisName;
            GridYAxisName = yAxisName;
        }

        public uint GridLineColor { get; set; }
        public string GridXAxisName { get; set; }
        public string GridYAxisName { get; set; }

        public double PixelsXToPositionPercent(int Value) { throw PlotToolBar.NotInStandIn(); }
        public double PixelsYToPositionPercent(int Value) { throw PlotToolBar.NotInStandIn(); }
        public int PositionPercentToPixelsX(double Value) { throw PlotToolBar.NotInStandIn(); }
        public int PositionPercentToPixelsY(double Value) { throw PlotToolBar.NotInStandIn(); }
        public bool HitTest(int X, int Y) { throw PlotToolBar.NotInStandIn(); }
        public void DoEditMenuItemClick() { throw PlotToolBar.NotInStandIn(); }
    }

    /// <summary>
    /// An annotation; the stand-in draws the text style, at X/Y in percent of the data view
    /// (X from the left, Y from the bottom).
    /// </summary>
    public class PlotAnnotation : iPlotAnnotationX
    {
        internal PlotAnnotation()
        {
            Text = "";
            FontColor = 0xFFFFFF;
            Visible = true;
        }

        public TxiPlotReferenceType Reference { get; set; }
        public TxiPlotAnnotationStyle Style { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public string Text { get; set; }
        public uint FontColor { get; set; }
        public bool Visible { get; set; }
    }
}
