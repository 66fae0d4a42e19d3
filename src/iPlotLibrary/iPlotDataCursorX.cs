namespace iPlotLibrary
{
    /// <summary>
    /// A data cursor. Pointer1Position and Pointer2Position are in percent of the data view (X for
    /// the X styles, Y for the Y styles); ValueX and ValueY are what the cursor reads at its
    /// pointers for its Style, on the channel named by ChannelName.
    /// </summary>
    public interface iPlotDataCursorX : IiPlotDataCursorX
    {
        string Name { get; }
        string ChannelName { get; set; }
        TxiPlotDataCursorStyle Style { get; set; }
        bool Visible { get; set; }
        uint Color { get; set; }
        bool UseChannelColor { get; set; }
        int PointerPenWidth { get; set; }
        double Pointer1Position { get; set; }
        double Pointer2Position { get; set; }
        double ValueX { get; }
        double ValueY { get; }
    }
}
