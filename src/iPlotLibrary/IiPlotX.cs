/*
 * Declares the plot chart as a plain .NET interface that the wrapper calls into, and an empty
 * events interface after it. The methods carry DispIdAttribute values and COM marshalling hints:
 * strings go as BStr, the data payload as a VARIANT, and parameters as In only. The properties
 * carry no attributes. Most element kinds share one pattern: an Add method returns an int, Delete
 * takes an int Index, RemoveAll takes nothing, a get_ method reads by index, and name lookups come
 * as Get…IndexByName and Get…ByName. Every class that implements IiPlotX must supply each member
 * declared here, so adding a member changes every implementer too.
 */
namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The chart's own interface, as the AxiPlotX wrapper calls it (the "ocx" it forwards to). The
    /// member shapes are those of the iPlotXClass coclass: colours cross as OLE colour numbers (uint),
    /// fonts and pictures as stdole objects, and indexed properties appear as get_ methods. Only the
    /// members the wrapper calls are declared.
    /// </summary>
    public interface IiPlotX
    {
        /// <summary>
        /// AboutBox is the only member with a negative dispatch id. Every other id in this
        /// interface is positive.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Index picks the Y axis to return. The same get_ name with one int Index recurs below for
        /// legends, toolbars, data views, annotations, data cursors, limits, labels, tables,
        /// channels and X axes.
        /// </summary>
        [DispId(2), SpecialName]
        iPlotAxisX get_YAxis([In] int Index);
        [DispId(8), SpecialName]
        iPlotLegendX get_Legend([In] int Index);
        [DispId(5), SpecialName]
        iPlotToolBarX get_ToolBar([In] int Index);
        [DispId(95), SpecialName]
        iPlotDataViewX get_DataView([In] int Index);
        /// <summary>
        /// This call has an opposite, EnableLayoutManager. The interface does not enforce that the
        /// two are paired, and neither do the DisableAllTracking and EnableAllTracking pair.
        /// </summary>
        [DispId(26)]
        void DisableLayoutManager();
        [DispId(27)]
        void EnableLayoutManager();
        [DispId(46)]
        void DisableAllTracking();
        [DispId(47)]
        void EnableAllTracking();
        /// <summary>
        /// Each element Add method returns an int and takes no arguments. The interface has no way
        /// to name or configure the new element at the moment it is created.
        /// </summary>
        [DispId(6)]
        int AddXAxis();
        [DispId(7)]
        int AddYAxis();
        [DispId(10)]
        int AddLegend();
        [DispId(11)]
        int AddToolBar();
        [DispId(12)]
        int AddDataView();
        [DispId(4)]
        int AddChannel();
        [DispId(13)]
        void RemoveAllXAxes();
        [DispId(14)]
        void RemoveAllYAxes();
        [DispId(15)]
        void RemoveAllLegends();
        [DispId(16)]
        void RemoveAllToolBars();
        [DispId(17)]
        void RemoveAllDataViews();
        [DispId(18)]
        void RemoveAllChannels();
        [DispId(48)]
        void DeleteToolBar([In] int Index);
        [DispId(49)]
        void DeleteLegend([In] int Index);
        [DispId(50)]
        void DeleteXAxis([In] int Index);
        [DispId(51)]
        void DeleteYAxis([In] int Index);
        [DispId(52)]
        void DeleteChannel([In] int Index);
        [DispId(53)]
        void DeleteDataView([In] int Index);
        [DispId(54)]
        void ShowPropertyEditor();
        [DispId(60)]
        void RemoveAllAnnotations();
        [DispId(61)]
        void DeleteAnnotation([In] int Index);
        [DispId(62)]
        int AddAnnotation();
        [DispId(64), SpecialName]
        iPlotAnnotationX get_Annotation([In] int Index);
        /// <summary>
        /// Name lookups come in two forms. The Get…IndexByName methods, such as this one, return an
        /// int index. The Get…ByName methods further down return the element object itself.
        /// </summary>
        [DispId(65)]
        int GetChannelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(66)]
        int GetXAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(67)]
        int GetYAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(69)]
        void PrintChart();
        [DispId(70)]
        void CopyToClipBoard();
        /// <summary>
        /// Save has id 78 but is declared between ids 70 and 72. The ids are neither contiguous nor
        /// in declaration order, so a new member's id cannot be inferred from its position.
        /// </summary>
        [DispId(78)]
        void Save();
        [DispId(72)]
        stdole.IPictureDisp GetSnapShotPicture();
        [DispId(73)]
        void RepaintAll();
        /// <summary>
        /// BeginUpdate and EndUpdate form one pair, and Lock and Unlock another. The interface
        /// records no nesting count and no order rule for either pair.
        /// </summary>
        [DispId(74)]
        void BeginUpdate();
        [DispId(75)]
        void EndUpdate();
        [DispId(76)]
        void Lock();
        [DispId(77)]
        void Unlock();
        [DispId(79)]
        void ClearAllData();
        /// <summary>
        /// XValue is passed as a plain double. Data is declared as object and marshalled as a
        /// VARIANT (UnmanagedType.Struct), so any value passed in must be one a VARIANT can carry.
        /// </summary>
        [DispId(80)]
        void AddDataArray([In] double XValue, [In, MarshalAs(UnmanagedType.Struct)] object Data);
        [DispId(81)]
        double GetNow();
        [DispId(82)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(83)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(84)]
        void SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(85)]
        void LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(88)]
        void LogActivate([In] bool Append);
        [DispId(89)]
        void LogDeactivate();
        [DispId(92), SpecialName]
        iPlotDataCursorX get_DataCursor([In] int Index);
        [DispId(94)]
        int AddDataCursor();
        [DispId(96)]
        void DeleteDataCursor([In] int Index);
        [DispId(103)]
        void RemoveAllDataCursors();
        [DispId(9), SpecialName]
        iPlotLimitX get_Limit([In] int Index);
        [DispId(97)]
        int AddLimit();
        [DispId(98)]
        void DeleteLimit([In] int Index);
        [DispId(99)]
        void RemoveAllLimits();
        [DispId(100)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(101)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive appear again in GetBytesJPEG, which returns the encoded
        /// image as an object instead of writing a file. The caller has to cast that result.
        /// </summary>
        [DispId(102)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        [DispId(104)]
        void SaveTranslationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(105)]
        void LoadTranslationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(106)]
        void RemoveAllTranslations();
        [DispId(107)]
        void DeleteTranslation([In] int Index);
        [DispId(108)]
        int AddTranslation([In, MarshalAs(UnmanagedType.BStr)] string OriginalString, [In, MarshalAs(UnmanagedType.BStr)] string ReplacementString);
        [DispId(109)]
        int TranslationCount();
        [DispId(110)]
        string GetTranslationOriginalString([In] int Index);
        [DispId(111)]
        string GetTranslationReplacementString([In] int Index);
        [DispId(112), SpecialName]
        iPlotLabelX get_Labels([In] int Index);
        [DispId(114)]
        int AddLabel();
        [DispId(115)]
        void DeleteLabel([In] int Index);
        [DispId(116)]
        void RemoveAllLabels();
        /// <summary>
        /// Ids 4200 and 4201 here, and 4300 for iPaintToDC, sit apart from the low numbering that
        /// the other members use.
        /// </summary>
        [DispId(4201)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(4200)]
        int GetObjectPointer();
        [DispId(129)]
        void SaveAnnotationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(130)]
        void LoadAnnotationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// X, Y and the drawing target are all passed as 32-bit ints, and Transparent as a bool.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [DispId(136)]
        void ImageListClear([In] int ImageListIndex);
        /// <summary>
        /// Instance is passed as a uint, both here and in ImageListLoadFromResourceName. The two
        /// methods differ only in whether the resource is named by an int ID or by a BStr name.
        /// </summary>
        [DispId(138)]
        void ImageListLoadFromResourceID([In] int ImageListIndex, [In] uint Instance, [In] int ResID);
        [DispId(139)]
        void ImageListLoadFromResourceName([In] int ImageListIndex, [In] uint Instance, [In, MarshalAs(UnmanagedType.BStr)] string ResName);
        [DispId(145), SpecialName]
        iPlotTableX get_Table([In] int Index);
        [DispId(148)]
        int AddTable();
        [DispId(149)]
        void DeleteTable([In] int Index);
        [DispId(150)]
        void RemoveAllTables();
        [DispId(147)]
        void ReCalcLayout();
        [DispId(151)]
        void TransferChannelData([In] int SourceChannelIndex, [In] int DestinationChannelIndex, [In] int StartIndex, [In] int StopIndex);
        /// <summary>
        /// APicture is marshalled as an interface pointer with the stdole.IPictureDisp alias. That
        /// is the same type GetSnapShotPicture returns, so a snapshot matches this parameter by
        /// type.
        /// </summary>
        [DispId(152)]
        void ImageListAdd([In] int ImageListIndex, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp APicture);
        [DispId(157)]
        int GetDataViewIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(158)]
        int GetToolBarIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(159)]
        int GetLegendIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(160)]
        int GetAnnotationIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(161)]
        int GetDataCursorIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(162)]
        int GetLabelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(163)]
        int GetLimitIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(164)]
        int GetTableIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(165)]
        iPlotToolBarX GetToolBarByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(166)]
        iPlotLegendX GetLegendByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(167)]
        iPlotTableX GetTableByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(168)]
        iPlotAxisX GetXAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(169)]
        iPlotAxisX GetYAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(170)]
        iPlotDataViewX GetDataViewByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(171)]
        iPlotDataCursorX GetDataCursorByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(173)]
        iPlotLimitX GetLimitByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(174)]
        iPlotLabelX GetLabelByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(175)]
        iPlotAnnotationX GetAnnotationByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The PNG forms take only Compression. Unlike the JPEG forms, they have no Progressive
        /// flag.
        /// </summary>
        [DispId(172)]
        object GetBytesPNG([In] int Compression);
        [DispId(176)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        [DispId(182)]
        void RefreshLayoutManager();
        [DispId(191)]
        void PreviewChart();
        [DispId(192)]
        void PrintSizeToFillPage();
        [DispId(193)]
        void PrintAdjustXSpanToMinutesPerMillimeter([In] double MinutesPerMillimeter);
        /// <summary>
        /// Channels are typed as iPlotChannelX here. IiXYPlotX uses the same ids, 500 and 501, for
        /// methods that return iXYPlotChannelX.
        /// </summary>
        [DispId(500), SpecialName]
        iPlotChannelX get_Channel([In] int Index);
        [DispId(501)]
        iPlotChannelX GetChannelByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// From here on the members are properties. None of them carries a DispId, In or MarshalAs
        /// attribute.
        /// </summary>
        int DataViewZHorz { get; set; }
        int DataViewZVert { get; set; }
        bool XYAxesReverse { get; set; }
        /// <summary>
        /// The outer margins are ints. The print margins below are doubles.
        /// </summary>
        int OuterMarginLeft { get; set; }
        int OuterMarginTop { get; set; }
        int OuterMarginRight { get; set; }
        int OuterMarginBottom { get; set; }
        TxPrinterOrientation PrintOrientation { get; set; }
        double PrintMarginLeft { get; set; }
        double PrintMarginTop { get; set; }
        double PrintMarginRight { get; set; }
        double PrintMarginBottom { get; set; }
        bool PrintShowDialog { get; set; }
        int UpdateFrameRate { get; set; }
        uint BackGroundColor { get; set; }
        TxiBevelStyle BorderStyle { get; set; }
        bool AutoFrameRate { get; set; }
        /// <summary>
        /// The element counts are read-only here. To change them, the interface offers the Add…,
        /// Delete… and RemoveAll… methods, not setters.
        /// </summary>
        int XAxisCount { get; }
        int YAxisCount { get; }
        int LegendCount { get; }
        int ToolBarCount { get; }
        int DataViewCount { get; }
        int ChannelCount { get; }
        bool HintsShow { get; set; }
        int HintsPause { get; set; }
        int HintsHidePause { get; set; }
        bool TitleVisible { get; set; }
        string TitleText { get; set; }
        double TitleMargin { get; set; }
        stdole.IFontDisp TitleFont { get; set; }
        uint TitleFontColor { get; set; }
        string LogFileName { get; set; }
        int LogBufferSize { get; set; }
        /// <summary>
        /// LoggingActive has no setter. LogActivate and LogDeactivate are the methods that switch
        /// logging, and LogFileName and LogBufferSize are the settable inputs.
        /// </summary>
        bool LoggingActive { get; }
        int DataCursorCount { get; }
        stdole.IFontDisp HintsFont { get; set; }
        stdole.IFontDisp AnnotationDefaultFont { get; set; }
        /// <summary>
        /// Unlike every other get_ method, get_XAxis has no DispIdAttribute and comes after the
        /// properties. It keeps the same int Index shape.
        /// </summary>
        [SpecialName]
        iPlotAxisX get_XAxis([In] int Index);
    }

    /// <summary>
    /// The chart's event source interface, named by the wrapper when it connects its event sink.
    /// </summary>
    public interface IiPlotXEvents
    {
    }
}
