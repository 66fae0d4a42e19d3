// Stands in for a channel object of the native plot component (iPlotChannelX for the time chart,
// iXYPlotChannelX for the XY chart); see README.md, "Plot component stand-in".
using System;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// A channel: its points in a ring buffer of RingBufferSize points (no limit while it is 0 or
    /// less; the oldest point goes when a new one comes to a full buffer), the axes it is drawn on
    /// (by name) and how it is drawn. A null point (AddXNull) breaks the line.
    /// </summary>
    public class PlotChannel : iPlotChannelX, iXYPlotChannelX
    {
        #region members

        private readonly PlotComponent m_Plot;
        private double[] m_X = new double[256];
        private double[] m_Y = new double[256];
        private int m_Start;
        private int m_Count;
        private int m_RingBufferSize;
        private bool m_Sorted = true;
        private bool m_RangeValid = true;
        private double m_XMin, m_XMax, m_YMin, m_YMax;

        #endregion

        #region constructors

        internal PlotChannel(PlotComponent plot, string name, string xAxisName, string yAxisName)
        {
            m_Plot = plot;
            Name = name;
            TitleText = name;
            XAxisName = xAxisName;
            YAxisName = yAxisName;
            Color = 0x0000FF;
            Visible = true;
            VisibleInLegend = true;
            XAxisTrackingEnabled = true;
            YAxisTrackingEnabled = true;
            TraceLineWidth = 1;
        }

        #endregion

        #region properties

        public string Name { get; set; }
        public string TitleText { get; set; }
        public uint Color { get; set; }
        public bool Visible { get; set; }
        public bool VisibleInLegend { get; set; }
        public string XAxisName { get; set; }
        public string YAxisName { get; set; }
        public bool XAxisTrackingEnabled { get; set; }
        public bool YAxisTrackingEnabled { get; set; }
        public int TraceLineWidth { get; set; }
        public TxiPlotLineStyle TraceLineStyle { get; set; }
        public bool FillEnabled { get; set; }
        public TxBrushStyle FillStyle { get; set; }

        /// <summary>
        /// The most points the channel keeps; 0 or less keeps every point. Making it smaller drops
        /// the oldest points.
        /// </summary>
        public int RingBufferSize
        {
            get { return m_RingBufferSize; }
            set
            {
                lock (m_Plot.SyncRoot)
                {
                    m_RingBufferSize = value;
                    while (m_RingBufferSize > 0 && m_Count > m_RingBufferSize)
                    {
                        RemoveOldest();
                    }
                }
            }
        }

        /// <summary>
        /// The number of points held.
        /// </summary>
        public int Count
        {
            get { return m_Count; }
        }

        /// <summary>
        /// True while every point came at an X not below the one before.
        /// </summary>
        internal bool Sorted
        {
            get { return m_Sorted; }
        }

        #endregion

        #region data

        public int AddXY(double X, double Y)
        {
            lock (m_Plot.SyncRoot)
            {
                return Add(X, Y);
            }
        }

        public int AddXNull(double X)
        {
            lock (m_Plot.SyncRoot)
            {
                return Add(X, double.NaN);
            }
        }

        public void Clear()
        {
            lock (m_Plot.SyncRoot)
            {
                m_Start = 0;
                m_Count = 0;
                m_Sorted = true;
                m_RangeValid = true;
                m_Plot.RequestRepaint();
            }
        }

        /// <summary>
        /// The X of the i-th point held, oldest first.
        /// </summary>
        public double GetX(int index)
        {
            return m_X[(m_Start + index) % m_X.Length];
        }

        /// <summary>
        /// The Y of the i-th point held, NaN for a null point.
        /// </summary>
        public double GetY(int index)
        {
            return m_Y[(m_Start + index) % m_Y.Length];
        }

        public double GetXMin()
        {
            lock (m_Plot.SyncRoot)
            {
                UpdateRange();
                return m_XMin;
            }
        }

        public double GetXMax()
        {
            lock (m_Plot.SyncRoot)
            {
                UpdateRange();
                return m_XMax;
            }
        }

        public double GetYMin()
        {
            lock (m_Plot.SyncRoot)
            {
                UpdateRange();
                return m_YMin;
            }
        }

        public double GetYMax()
        {
            lock (m_Plot.SyncRoot)
            {
                UpdateRange();
                return m_YMax;
            }
        }

        /// <summary>
        /// The Y at XValue, interpolated between the two points around it; false where XValue is
        /// outside the data or next to a null point.
        /// </summary>
        public bool GetYInterpolated(double XValue, ref double YValue)
        {
            lock (m_Plot.SyncRoot)
            {
                int index = FindFirstAtOrAbove(XValue);
                if (index >= m_Count)
                {
                    return false;
                }
                double x1 = GetX(index), y1 = GetY(index);
                if (x1 == XValue)
                {
                    if (double.IsNaN(y1)) return false;
                    YValue = y1;
                    return true;
                }
                if (index == 0)
                {
                    return false;
                }
                double x0 = GetX(index - 1), y0 = GetY(index - 1);
                if (double.IsNaN(y0) || double.IsNaN(y1))
                {
                    return false;
                }
                YValue = y0 + (y1 - y0) * (XValue - x0) / (x1 - x0);
                return true;
            }
        }

        /// <summary>
        /// The index of the first point at or above x (Count when there is none); the points are
        /// searched in halves while they are sorted by X, one by one otherwise.
        /// </summary>
        internal int FindFirstAtOrAbove(double x)
        {
            if (!m_Sorted)
            {
                for (int i = 0; i < m_Count; i++)
                {
                    if (GetX(i) >= x) return i;
                }
                return m_Count;
            }
            int low = 0, high = m_Count;
            while (low < high)
            {
                int middle = (low + high) / 2;
                if (GetX(middle) < x) low = middle + 1; else high = middle;
            }
            return low;
        }

        /// <summary>
        /// The lowest and highest Y of the non-null points with an X in xLow..xHigh; false when
        /// there is none.
        /// </summary>
        internal bool GetYRange(double xLow, double xHigh, out double low, out double high)
        {
            low = double.MaxValue;
            high = double.MinValue;
            int first = m_Sorted ? FindFirstAtOrAbove(xLow) : 0;
            for (int i = first; i < m_Count; i++)
            {
                double x = GetX(i);
                if (m_Sorted && x > xHigh) break;
                double y = GetY(i);
                if (x < xLow || x > xHigh || double.IsNaN(y)) continue;
                if (y < low) low = y;
                if (y > high) high = y;
            }
            return low <= high;
        }

        /// <summary>
        /// True when the channel holds a non-null point.
        /// </summary>
        internal bool HasData
        {
            get
            {
                UpdateRange();
                return m_XMin <= m_XMax && m_Count > 0 && !double.IsNaN(m_YMin);
            }
        }

        private int Add(double x, double y)
        {
            if (m_RingBufferSize > 0 && m_Count >= m_RingBufferSize)
            {
                RemoveOldest();
            }
            if (m_Count == m_X.Length)
            {
                Grow();
            }
            if (m_Count > 0 && x < GetX(m_Count - 1))
            {
                m_Sorted = false;
            }
            int slot = (m_Start + m_Count) % m_X.Length;
            m_X[slot] = x;
            m_Y[slot] = y;
            m_Count++;
            if (m_RangeValid)
            {
                Include(x, y, m_Count == 1);
            }
            m_Plot.DataAdded(this, x);
            return m_Count - 1;
        }

        private void RemoveOldest()
        {
            double x = m_X[m_Start], y = m_Y[m_Start];
            m_Start = (m_Start + 1) % m_X.Length;
            m_Count--;
            // The range stays right unless the point that went was at one of its ends.
            if (x <= m_XMin || x >= m_XMax || y <= m_YMin || y >= m_YMax)
            {
                m_RangeValid = false;
            }
        }

        private void Grow()
        {
            double[] x = new double[m_X.Length * 2];
            double[] y = new double[m_Y.Length * 2];
            for (int i = 0; i < m_Count; i++)
            {
                x[i] = GetX(i);
                y[i] = GetY(i);
            }
            m_X = x;
            m_Y = y;
            m_Start = 0;
        }

        private void UpdateRange()
        {
            if (m_RangeValid)
            {
                if (m_Count == 0) { m_XMin = m_XMax = m_YMin = m_YMax = 0; }
                return;
            }
            for (int i = 0; i < m_Count; i++)
            {
                Include(GetX(i), GetY(i), i == 0);
            }
            if (m_Count == 0) { m_XMin = m_XMax = m_YMin = m_YMax = 0; }
            m_RangeValid = true;
        }

        private void Include(double x, double y, bool first)
        {
            if (first)
            {
                m_XMin = m_XMax = x;
                m_YMin = m_YMax = y;
            }
            if (x < m_XMin) m_XMin = x;
            if (x > m_XMax) m_XMax = x;
            if (double.IsNaN(y)) return;
            if (double.IsNaN(m_YMin) || y < m_YMin) m_YMin = y;
            if (double.IsNaN(m_YMax) || y > m_YMax) m_YMax = y;
        }

        #endregion
    }
}
