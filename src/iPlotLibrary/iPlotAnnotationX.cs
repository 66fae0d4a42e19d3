namespace iPlotLibrary
{
    /// <summary>
    /// An annotation: a text (ipasText) placed at X/Y, which are in percent of the data view when
    /// Reference is iprtDataView.
    /// </summary>
    public interface iPlotAnnotationX
    {
        TxiPlotReferenceType Reference { get; set; }
        TxiPlotAnnotationStyle Style { get; set; }
        double X { get; set; }
        double Y { get; set; }
        string Text { get; set; }
        uint FontColor { get; set; }
        bool Visible { get; set; }
    }
}
