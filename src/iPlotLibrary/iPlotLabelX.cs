namespace iPlotLibrary
{
    /// <summary>
    /// A text label of the chart (get_Labels).
    /// </summary>
    public interface iPlotLabelX : IiPlotLabelX
    {
        string Caption { get; set; }
        uint FontColor { get; set; }
        bool Visible { get; set; }
    }
}
