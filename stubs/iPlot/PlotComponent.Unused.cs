// Stands in for the native plot component; see README.md, "Plot component stand-in". These are
// the members of the component's interfaces that the program does not reach: the properties keep
// what is set, the rest is not part of the stand-in.
using System;

namespace iPlotLibrary.StandIn
{
    public partial class PlotComponent
    {
        #region properties kept as set

        /// <summary>
        /// Only stored in this stub; iPlot applies these annotation defaults to annotations added
        /// afterwards.
        /// </summary>
        public uint AnnotationDefaultBrushColor { get; set; }
        public TxBrushStyle AnnotationDefaultBrushStlye { get; set; }
        public uint AnnotationDefaultFontColor { get; set; }
        public uint AnnotationDefaultPenColor { get; set; }
        public TxPenStyle AnnotationDefaultPenStlye { get; set; }
        public int AnnotationDefaultPenWidth { get; set; }
        public TxiPlotReferenceType AnnotationDefaultReference { get; set; }
        public TxiPlotReferenceIndividual AnnotationDefaultReferencePositionX { get; set; }
        public TxiPlotReferenceIndividual AnnotationDefaultReferencePositionY { get; set; }
        public TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeX { get; set; }
        public TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeY { get; set; }
        /// <summary>
        /// Only stored here; with BackGroundGradientEnabled set, iPlot fills the background with a
        /// gradient from these colors.
        /// </summary>
        public TxiFillDirection BackGroundGradientDirection { get; set; }
        public bool BackGroundGradientEnabled { get; set; }
        public uint BackGroundGradientStartColor { get; set; }
        public uint BackGroundGradientStopColor { get; set; }
        public bool ClipAnnotationsToAxes { get; set; }
        public TxiPlotExportFormat CopyToClipBoardFormat { get; set; }
        public TxiPlotDataFileColumnSeparator DataFileColumnSeparator { get; set; }
        public TxiPlotDataFileFormat DataFileFormat { get; set; }
        public int DataViewZHorz { get; set; }
        public int DataViewZVert { get; set; }
        public TxiPlotFormStyle EditorFormStyle { get; set; }
        /// <summary>
        /// Enabled, Height, Visible and Width only keep their values here; on iPlot they enable,
        /// size and show the control.
        /// </summary>
        public bool Enabled { get; set; }
        public int Height { get; set; }
        public uint HintsFontColor { get; set; }
        public int HintsHidePause { get; set; }
        public int HintsPause { get; set; }
        public bool HintsShow { get; set; }
        public bool OptionSaveAllProperties { get; set; }
        public int OuterMarginBottom { get; set; }
        public int OuterMarginLeft { get; set; }
        public int OuterMarginRight { get; set; }
        public int OuterMarginTop { get; set; }
        public string PrintDocumentName { get; set; }
        public double PrintMarginBottom { get; set; }
        public double PrintMarginLeft { get; set; }
        public double PrintMarginRight { get; set; }
        public double PrintMarginTop { get; set; }
        public double PrintXStart { get; set; }
        public double PrintXStop { get; set; }
        public string PrinterName { get; set; }
        /// <summary>
        /// Only stored; iPlot uses it as the most times per second it repaints.
        /// </summary>
        public int UpdateFrameRate { get; set; }
        public bool UserCanAddRemoveChannels { get; set; }
        public bool UserCanEditObjects { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public bool XYAxesReverse { get; set; }

        #endregion

        #region members not in the stand-in

        /// <summary>
        /// From here on every member throws, by way of PlotToolBar.NotInStandIn, where iPlot
        /// returns a value or does the work.
        /// </summary>
        public int ComponentHandle { get { throw PlotToolBar.NotInStandIn(); } }
        public string LastDataFileName { get { throw PlotToolBar.NotInStandIn(); } }
        public string LastPropertiesFileName { get { throw PlotToolBar.NotInStandIn(); } }
        public double PrinterPaperHeightCentimeters { get { throw PlotToolBar.NotInStandIn(); } }
        public double PrinterPaperHeightInches { get { throw PlotToolBar.NotInStandIn(); } }
        public int PrinterPaperHeightPixels { get { throw PlotToolBar.NotInStandIn(); } }
        public double PrinterPaperWidthCentimeters { get { throw PlotToolBar.NotInStandIn(); } }
        public double PrinterPaperWidthInches { get { throw PlotToolBar.NotInStandIn(); } }
        public int PrinterPaperWidthPixels { get { throw PlotToolBar.NotInStandIn(); } }
        public int TableCount { get { throw PlotToolBar.NotInStandIn(); } }
        public void AboutBox() { throw PlotToolBar.NotInStandIn(); }
        public int AddTable() { throw PlotToolBar.NotInStandIn(); }
        public int AddTranslation(string OriginalString, string ReplacementString) { throw PlotToolBar.NotInStandIn(); }
        /// <summary>
        /// iPlot copies the chart image to the clipboard in CopyToClipBoardFormat; this throws
        /// instead.
        /// </summary>
        public void CopyToClipBoard() { throw PlotToolBar.NotInStandIn(); }
        public void DeleteAnnotation(int Index) { throw PlotToolBar.NotInStandIn(); }
        /// <summary>
        /// iPlot deletes the channel at Index; here nothing is deleted and the call throws.
        /// </summary>
        public void DeleteChannel(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteDataView(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteLabel(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteLegend(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteLimit(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteTable(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteToolBar(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteTranslation(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteXAxis(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DeleteYAxis(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void DisableAllTracking() { throw PlotToolBar.NotInStandIn(); }
        public void EnableAllTracking() { throw PlotToolBar.NotInStandIn(); }
        public iPlotAnnotationX GetAnnotationByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetAnnotationIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public object GetBytesJPEG(int Compression, bool Progressive) { throw PlotToolBar.NotInStandIn(); }
        public object GetBytesPNG(int Compression) { throw PlotToolBar.NotInStandIn(); }
        public iPlotChannelX GetChannelByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        iXYPlotChannelX IiXYPlotX.GetChannelByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetChannelIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotDataCursorX GetDataCursorByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetDataCursorIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotDataViewX GetDataViewByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetDataViewIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotLabelX GetLabelByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetLabelIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotLegendX GetLegendByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetLegendIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotLimitX GetLimitByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetLimitIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public double GetNow() { throw PlotToolBar.NotInStandIn(); }
        public int GetObjectPointer() { throw PlotToolBar.NotInStandIn(); }
        public iPlotTableX GetTableByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetTableIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotToolBarX GetToolBarByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetToolBarIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public string GetTranslationOriginalString(int Index) { throw PlotToolBar.NotInStandIn(); }
        public string GetTranslationReplacementString(int Index) { throw PlotToolBar.NotInStandIn(); }
        public iPlotAxisX GetXAxisByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetXAxisIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public iPlotAxisX GetYAxisByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public int GetYAxisIndexByName(string Value) { throw PlotToolBar.NotInStandIn(); }
        public void ImageListAdd(int ImageListIndex, stdole.IPictureDisp APicture) { throw PlotToolBar.NotInStandIn(); }
        public void ImageListClear(int ImageListIndex) { throw PlotToolBar.NotInStandIn(); }
        public void ImageListLoadFromResourceID(int ImageListIndex, uint Instance, int ResID) { throw PlotToolBar.NotInStandIn(); }
        public void ImageListLoadFromResourceName(int ImageListIndex, uint Instance, string ResName) { throw PlotToolBar.NotInStandIn(); }
        public void LoadAnnotationsFromFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void LoadDataFromFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void LoadTranslationsFromFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void Lock() { throw PlotToolBar.NotInStandIn(); }
        public void PreviewChart() { throw PlotToolBar.NotInStandIn(); }
        public void PrintAdjustXSpanToMinutesPerMillimeter(double MinutesPerMillimeter) { throw PlotToolBar.NotInStandIn(); }
        public void PrintSizeToFillPage() { throw PlotToolBar.NotInStandIn(); }
        public void ReCalcLayout() { throw PlotToolBar.NotInStandIn(); }
        public void RefreshLayoutManager() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllAnnotations() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllDataViews() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllLabels() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllLegends() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllLimits() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllTables() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllToolBars() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllTranslations() { throw PlotToolBar.NotInStandIn(); }
        public void RemoveAllXAxes() { throw PlotToolBar.NotInStandIn(); }
        public void Save() { throw PlotToolBar.NotInStandIn(); }
        public void SaveAnnotationsToFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        /// <summary>
        /// iPlot writes the channel data to FileName in DataFileFormat with
        /// DataFileColumnSeparator; this throws.
        /// </summary>
        public void SaveDataToFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        /// <summary>
        /// The image saves throw here; iPlot writes the chart as a bitmap, JPEG, metafile or PNG
        /// file.
        /// </summary>
        public void SaveImageToBitmap(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void SaveImageToJPEG(string FileName, int Compression, bool Progressive) { throw PlotToolBar.NotInStandIn(); }
        public void SaveImageToMetaFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void SaveImageToPNG(string FileName, int Compression) { throw PlotToolBar.NotInStandIn(); }
        public void SaveTranslationsToFile(string FileName) { throw PlotToolBar.NotInStandIn(); }
        public void ShowPropertyEditor() { throw PlotToolBar.NotInStandIn(); }
        public void TransferChannelData(int SourceChannelIndex, int DestinationChannelIndex, int StartIndex, int StopIndex) { throw PlotToolBar.NotInStandIn(); }
        public int TranslationCount() { throw PlotToolBar.NotInStandIn(); }
        public void Unlock() { throw PlotToolBar.NotInStandIn(); }
        public iPlotTableX get_Table(int Index) { throw PlotToolBar.NotInStandIn(); }
        public void iPaintToDC(int X, int Y, bool Transparent, int DC) { throw PlotToolBar.NotInStandIn(); }

        #endregion
    }
}
