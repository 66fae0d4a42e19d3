// Stands in for a data cursor object of the native plot component (iPlotDataCursorX); see
// README.md, "Plot component stand-in".
using System;

namespace iPlotLibrary.StandIn
{
    /// <summary>
    /// A data cursor. Its pointers are in percent of the data view: from the left for the X
    /// styles, from the bottom for ipcsDeltaY. It reads the channel named by ChannelName on that
    /// channel's axes: ValueX is the X at pointer 1 (ipcsDeltaX: the X distance from pointer 1 to
    /// pointer 2, ipcsInverseDeltaX: one over it) and ValueY the channel's Y there (ipcsDeltaY: the
    /// Y distance between the pointers); a value the channel has no data for is NaN.
    /// </summary>
    public class PlotDataCursor : iPlotDataCursorX
    {
        #region members

        private readonly PlotComponent m_Plot;

        #endregion

        #region constructors

        internal PlotDataCursor(PlotComponent plot, string name, string channelName)
        {
            m_Plot = plot;
            Name = name;
            ChannelName = channelName;
            Style = TxiPlotDataCursorStyle.ipcsValueXY;
            Visible = true;
            Color = 0xFFFFFF;
            UseChannelColor = true;
            PointerPenWidth = 1;
            Pointer1Position = 30.0;
            Pointer2Position = 70.0;
        }

        #endregion

        #region properties

        public string Name { get; set; }
        public string ChannelName { get; set; }
        public TxiPlotDataCursorStyle Style { get; set; }
        public bool Visible { get; set; }
        public uint Color { get; set; }
        public bool UseChannelColor { get; set; }
        public int PointerPenWidth { get; set; }
        public double Pointer1Position { get; set; }
        public double Pointer2Position { get; set; }

        /// <summary>
        /// True for the styles with two pointers.
        /// </summary>
        internal bool HasTwoPointers
        {
            get { return Style == TxiPlotDataCursorStyle.ipcsDeltaX || Style == TxiPlotDataCursorStyle.ipcsDeltaY || Style == TxiPlotDataCursorStyle.ipcsInverseDeltaX; }
        }

        public double ValueX
        {
            get
            {
                PlotChannel channel;
                PlotAxis xAxis, yAxis;
                if (!m_Plot.GetCursorAxes(this, out channel, out xAxis, out yAxis))
                {
                    return double.NaN;
                }
                double x1 = xAxis.FromFraction(Pointer1Position / 100.0);
                double x2 = xAxis.FromFraction(Pointer2Position / 100.0);
                switch (Style)
                {
                    case TxiPlotDataCursorStyle.ipcsDeltaX:
                        return x2 - x1;
                    case TxiPlotDataCursorStyle.ipcsInverseDeltaX:
                        return x2 == x1 ? double.NaN : 1.0 / (x2 - x1);
                    case TxiPlotDataCursorStyle.ipcsDeltaY:
                        return double.NaN;
                    default:
                        return x1;
                }
            }
        }

        public double ValueY
        {
            get
            {
                PlotChannel channel;
                PlotAxis xAxis, yAxis;
                if (!m_Plot.GetCursorAxes(this, out channel, out xAxis, out yAxis))
                {
                    return double.NaN;
                }
                if (Style == TxiPlotDataCursorStyle.ipcsDeltaY)
                {
                    return yAxis.FromFraction(Pointer2Position / 100.0) - yAxis.FromFraction(Pointer1Position / 100.0);
                }
                double y1 = double.NaN, y2 = double.NaN;
                if (!ChannelY(channel, xAxis.FromFraction(Pointer1Position / 100.0), out y1))
                {
                    return double.NaN;
                }
                if (!HasTwoPointers)
                {
                    return y1;
                }
                return ChannelY(channel, xAxis.FromFraction(Pointer2Position / 100.0), out y2) ? y2 - y1 : double.NaN;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// The channel's Y at x: interpolated on a time channel, that of the point nearest in X on
        /// an XY channel (whose points need not come in X order).
        /// </summary>
        private static bool ChannelY(PlotChannel channel, double x, out double y)
        {
            y = double.NaN;
            if (channel.Sorted)
            {
                return channel.GetYInterpolated(x, ref y);
            }
            double distance = double.MaxValue;
            for (int i = 0; i < channel.Count; i++)
            {
                double d = Math.Abs(channel.GetX(i) - x);
                if (d < distance && !double.IsNaN(channel.GetY(i)))
                {
                    distance = d;
                    y = channel.GetY(i);
                }
            }
            return !double.IsNaN(y);
        }

        /// <summary>
        /// The text the cursor shows before the program customizes it.
        /// </summary>
        internal string HintText
        {
            get
            {
                switch (Style)
                {
                    case TxiPlotDataCursorStyle.ipcsValueX:
                    case TxiPlotDataCursorStyle.ipcsDeltaX:
                    case TxiPlotDataCursorStyle.ipcsInverseDeltaX:
                        return Format(ValueX);
                    case TxiPlotDataCursorStyle.ipcsValueY:
                    case TxiPlotDataCursorStyle.ipcsDeltaY:
                        return Format(ValueY);
                    default:
                        return Format(ValueX) + ", " + Format(ValueY);
                }
            }
        }

        private static string Format(double value)
        {
            return double.IsNaN(value) ? "-" : value.ToString("0.###");
        }

        #endregion

        #region IiPlotDataCursorX

        public bool HitTest(int X, int Y) { throw PlotToolBar.NotInStandIn(); }
        public void DoEditMenuItemClick() { throw PlotToolBar.NotInStandIn(); }
        public TxiPlotDataPointStatus GetInterpolatedYValue(string ChannelName, double XValue, ref double YValue) { throw PlotToolBar.NotInStandIn(); }

        #endregion
    }
}
