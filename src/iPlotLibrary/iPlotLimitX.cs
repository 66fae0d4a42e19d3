namespace iPlotLibrary
{
    /// <summary>
    /// A limit line drawn across the data view at Line1Position on the axis named by XAxisName
    /// (for the iplsLineX style).
    /// </summary>
    public interface iPlotLimitX : IiPlotLimitX
    {
        TxiPlotLimitStyle Style { get; set; }
        string XAxisName { get; set; }
        double Line1Position { get; set; }
        int LineWidth { get; set; }
        uint Color { get; set; }
        bool Visible { get; set; }
    }
}
