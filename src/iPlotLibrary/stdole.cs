namespace stdole
{
    /// <summary>
    /// An OLE font as the chart hands it out and takes it: its fields are changed in place (for
    /// example an axis' LabelsFont.Name).
    /// </summary>
    public interface IFontDisp
    {
        string Name { get; set; }
        decimal Size { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        bool Strikethrough { get; set; }
    }

    /// <summary>
    /// An OLE picture, as the chart returns its snapshot and takes image list pictures.
    /// </summary>
    public interface IPictureDisp
    {
    }
}
