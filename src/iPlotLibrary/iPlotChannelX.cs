namespace iPlotLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A channel (trace) of the time chart. AddXY and AddXNull return the index of the new point;
    /// the points are kept in a ring buffer of RingBufferSize points. GetYInterpolated returns false
    /// where the channel has no data at that X.
    /// </summary>
    public interface iPlotChannelX
    {
        string TitleText { get; set; }
        uint Color { get; set; }
        bool Visible { get; set; }
        bool VisibleInLegend { get; set; }
        string YAxisName { get; set; }
        bool YAxisTrackingEnabled { get; set; }
        int RingBufferSize { get; set; }
        int TraceLineWidth { get; set; }
        TxiPlotLineStyle TraceLineStyle { get; set; }
        bool FillEnabled { get; set; }
        TxBrushStyle FillStyle { get; set; }
        int AddXY([In] double X, [In] double Y);
        int AddXNull([In] double X);
        void Clear();
        double GetXMin();
        double GetXMax();
        double GetYMin();
        double GetYMax();
        bool GetYInterpolated([In] double XValue, [In, Out] ref double YValue);
    }

    /// <summary>
    /// A channel of the XY chart: its points are X/Y pairs drawn in the order they were added.
    /// </summary>
    public interface iXYPlotChannelX
    {
        string TitleText { get; set; }
        uint Color { get; set; }
        int TraceLineWidth { get; set; }
        bool XAxisTrackingEnabled { get; set; }
        bool YAxisTrackingEnabled { get; set; }
        int AddXY([In] double X, [In] double Y);
        void Clear();
    }
}
