namespace iPlotLibrary
{
    /// <summary>
    /// The legend that lists the channels; ShowColumnYValue adds each channel's last Y value.
    /// </summary>
    public interface iPlotLegendX : IiPlotLegendX
    {
        stdole.IFontDisp Font { get; }
        uint FontColor { get; set; }
        int ChannelNameMaxWidth { get; set; }
        bool ShowColumnYValue { get; set; }
        bool WrapRowSpacingAuto { get; set; }
    }
}
