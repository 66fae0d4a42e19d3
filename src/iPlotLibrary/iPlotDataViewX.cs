namespace iPlotLibrary
{
    /// <summary>
    /// The data view, the area the channels are drawn in; its grid follows the axes named by
    /// GridXAxisName and GridYAxisName ("&lt;All&gt;" for every Y axis).
    /// </summary>
    public interface iPlotDataViewX : IiPlotDataViewX
    {
        uint GridLineColor { get; set; }
        string GridXAxisName { get; set; }
        string GridYAxisName { get; set; }
    }
}
