namespace iPlotLibrary
{
    /// <summary>
    /// One axis of a chart (get_XAxis, get_YAxis). Min and Span are in the axis' own units, Max is
    /// Min plus Span; StartPercent and StopPercent place the axis along the data view. Colours are
    /// OLE colour numbers (BGR), fonts are stdole fonts that are changed in place.
    /// </summary>
    public interface iPlotAxisX
    {
        string Name { get; }
        string Title { get; set; }
        bool TitleShow { get; set; }
        stdole.IFontDisp TitleFont { get; }
        uint TitleFontColor { get; set; }
        stdole.IFontDisp LabelsFont { get; }
        uint LabelsFontColor { get; set; }
        int LabelsPrecision { get; set; }
        uint ScaleLinesColor { get; set; }
        double Min { get; set; }
        double Span { get; set; }
        double Max { get; }
        double StartPercent { get; set; }
        double StopPercent { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool GridLinesVisible { get; set; }
        bool PopupEnabled { get; set; }
        bool RestoreValuesOnResume { get; set; }
        bool TrackingEnabled { get; set; }
        TxiPlotTrackingStyle TrackingStyle { get; set; }
        int ZOrder { get; set; }
        void ZoomToFit();
        void ZoomToFitFast();
    }
}
