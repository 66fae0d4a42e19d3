// Stands in for an axis object of the native plot component (iPlotAxisX); see README.md,
// "Plot component stand-in".
using System;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// An X or Y axis: its scale (Min, Span), where it sits (StartPercent..StopPercent of the data
    /// view) and how it looks. With TrackingEnabled it follows the data of the channels that track
    /// it: the scroll styles move Min so the newest X stays in view, the other styles widen (or, for
    /// the expand/collapse styles, fit) the scale to the data.
    /// </summary>
    public class PlotAxis : iPlotAxisX
    {
        #region members

        private readonly PlotComponent m_Plot;
        private readonly bool m_IsX;
        private double m_Min;
        private double m_Span = 10.0;
        private double m_PausedMin;
        private double m_PausedSpan;

        #endregion

        #region constructors

        internal PlotAxis(PlotComponent plot, bool isX, string name)
        {
            m_Plot = plot;
            m_IsX = isX;
            Name = name;
            Title = "";
            TitleShow = true;
            TitleFont = new PlotFont("Arial", 10);
            TitleFontColor = 0xFFFFFF;
            LabelsFont = new PlotFont("Arial", 8);
            LabelsFontColor = 0xFFFFFF;
            ScaleLinesColor = 0xFFFFFF;
            LabelsPrecision = 1;
            StopPercent = 100.0;
            Enabled = true;
            Visible = true;
            PopupEnabled = true;
            RestoreValuesOnResume = true;
            // A time axis scrolls with the newest data; a value axis keeps its scale until
            // tracking is switched on.
            TrackingEnabled = isX && plot.Kind == PlotKind.Yt;
            TrackingStyle = TrackingEnabled ? TxiPlotTrackingStyle.iptsScrollSmooth : TxiPlotTrackingStyle.iptsScaleMinMax;
        }

        #endregion

        #region properties

        public string Name { get; set; }
        public string Title { get; set; }
        public bool TitleShow { get; set; }
        public stdole.IFontDisp TitleFont { get; private set; }
        public uint TitleFontColor { get; set; }
        public stdole.IFontDisp LabelsFont { get; private set; }
        public uint LabelsFontColor { get; set; }
        public int LabelsPrecision { get; set; }
        public uint ScaleLinesColor { get; set; }
        public double StartPercent { get; set; }
        public double StopPercent { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool GridLinesVisible { get; set; }
        public bool PopupEnabled { get; set; }
        public bool RestoreValuesOnResume { get; set; }
        public bool TrackingEnabled { get; set; }
        public TxiPlotTrackingStyle TrackingStyle { get; set; }
        public int ZOrder { get; set; }

        /// <summary>
        /// True for an X axis.
        /// </summary>
        public bool IsX
        {
            get { return m_IsX; }
        }

        /// <summary>
        /// The program's setters report a new Min or Span to the chart (AxisChange). The tracking
        /// and fitting below change the scale without a report: they run while the chart is read
        /// or drawn and on the thread that adds data, where a handler could set the scale again.
        /// </summary>
        public double Min
        {
            get
            {
                m_Plot.UpdateFitTracking(this);
                return m_Min;
            }
            set
            {
                bool changed = value != m_Min;
                m_Min = value;
                m_Plot.RequestRepaint();
                if (changed) m_Plot.OnAxisChange(this, false, value);
            }
        }

        public double Span
        {
            get
            {
                m_Plot.UpdateFitTracking(this);
                return m_Span;
            }
            set
            {
                bool changed = value != m_Span;
                m_Span = value;
                m_Plot.RequestRepaint();
                if (changed) m_Plot.OnAxisChange(this, true, value);
            }
        }

        public double Max
        {
            get { return Min + Span; }
        }

        /// <summary>
        /// True for the tracking styles that scroll the scale rather than fit it to the data.
        /// </summary>
        internal bool Scrolls
        {
            get { return TrackingStyle == TxiPlotTrackingStyle.iptsScrollSmooth || TrackingStyle == TxiPlotTrackingStyle.iptsScrollPage; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Fits the scale to the data of the channels on this axis.
        /// </summary>
        public void ZoomToFit()
        {
            double low, high;
            if (m_Plot.GetDataRange(this, out low, out high))
            {
                Fit(low, high);
            }
        }

        /// <summary>
        /// As ZoomToFit.
        /// </summary>
        public void ZoomToFitFast()
        {
            ZoomToFit();
        }

        /// <summary>
        /// Moves a scrolling axis so that x is in view.
        /// </summary>
        internal void ScrollTo(double x)
        {
            if (x > m_Min + m_Span && m_Span > 0)
            {
                if (TrackingStyle == TxiPlotTrackingStyle.iptsScrollPage)
                {
                    m_Min += Math.Ceiling((x - m_Min - m_Span) / m_Span) * m_Span;
                }
                else
                {
                    m_Min = x - m_Span;
                }
            }
        }

        /// <summary>
        /// Applies a fitting tracking style to the data range low..high.
        /// </summary>
        internal void Track(double low, double high)
        {
            switch (TrackingStyle)
            {
                case TxiPlotTrackingStyle.iptsExpandCollapse:
                case TxiPlotTrackingStyle.iptsExpandCollapseFast:
                    Fit(low, high);
                    break;
                case TxiPlotTrackingStyle.iptsScaleMax:
                    if (high > m_Min + m_Span) m_Span = high - m_Min;
                    break;
                case TxiPlotTrackingStyle.iptsScaleMin:
                    if (low < m_Min) { m_Span += m_Min - low; m_Min = low; }
                    break;
                default:
                    if (low < m_Min) { m_Span += m_Min - low; m_Min = low; }
                    if (high > m_Min + m_Span) m_Span = high - m_Min;
                    break;
            }
        }

        /// <summary>
        /// Sets the scale to low..high; a single value keeps the span and is centred.
        /// </summary>
        private void Fit(double low, double high)
        {
            if (high > low)
            {
                m_Min = low;
                m_Span = high - low;
            }
            else
            {
                if (m_Span <= 0) m_Span = low == 0 ? 1.0 : Math.Abs(low) / 10.0;
                m_Min = low - m_Span / 2.0;
            }
        }

        /// <summary>
        /// The toolbar's pause: keeps the scale to restore on resume.
        /// </summary>
        internal void Pause()
        {
            m_PausedMin = m_Min;
            m_PausedSpan = m_Span;
        }

        /// <summary>
        /// The toolbar's resume: a time axis tracks again, and the scale kept at pause comes back
        /// where RestoreValuesOnResume asks for it.
        /// </summary>
        internal void Resume()
        {
            if (RestoreValuesOnResume && m_PausedSpan > 0)
            {
                m_Min = m_PausedMin;
                m_Span = m_PausedSpan;
            }
            if (m_IsX && m_Plot.Kind == PlotKind.Yt)
            {
                TrackingEnabled = true;
            }
        }

        /// <summary>
        /// The position of a value in the axis' scale, 0 at Min and 1 at Max.
        /// </summary>
        internal double ToFraction(double value)
        {
            return m_Span == 0 ? 0 : (value - m_Min) / m_Span;
        }

        /// <summary>
        /// The value at a position of the scale, 0 at Min and 1 at Max.
        /// </summary>
        internal double FromFraction(double fraction)
        {
            return m_Min + fraction * m_Span;
        }

        #endregion
    }
}
