namespace iPlotLibrary
{
    /// <summary>
    /// The chart's toolbar; the DoButtonClick methods of IiPlotToolBarX press its buttons.
    /// CursorActive tells whether the cursor button is down.
    /// </summary>
    public interface iPlotToolBarX : IiPlotToolBarX
    {
        bool Visible { get; set; }
        bool Enabled { get; set; }
        bool CursorActive { get; }
    }
}
