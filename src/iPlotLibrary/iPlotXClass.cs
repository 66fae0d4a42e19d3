/*
 * Wraps an ActiveX plotting control for .NET. `new iPlotXClass()` makes the runtime create the COM
 * object from the class GUID, and each member is an extern stub that the runtime forwards to that
 * object, so this class holds no managed state or logic. Its public members carry dispatch IDs and
 * cover adding, indexing, looking up by name, deleting and clearing sub-objects such as axes,
 * channels, legends, cursors, limits, labels and tables, plus printing, image export, file
 * save/load and logging. The explicit IiPlotCustomX members repeat much of that surface and add
 * properties such as margins, colors, fonts, counts and printer sizes, which can only be reached
 * through an IiPlotCustomX reference. No member uses PreserveSig, so a failure HRESULT from the
 * control is raised as a .NET exception; strings cross as BSTRs and object values as VARIANTs.
 */
namespace iPlotLibrary {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Class wrapping coclass iPlotLibrary.iPlotX
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("iPlotLibrary.IiPlotXEvents\0")]
    [Guid("1791C036-8981-492A-BD28-F2331BC9B7C7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class iPlotXClass : IiPlotX, iPlotX, IiPlotXEvents_Event, IiPlotCustomX {

        /// <summary>
        /// Dispatch ID -552 is the standard OLE identifier for an About box, so containers that
        /// invoke that identifier reach this member. The call goes straight to the control and
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of an indexed property. Index
        /// is passed to the control unchanged, and the interface pointer that comes back is wrapped
        /// in a managed iPlotAxisX object. If the control rejects the index with a failure HRESULT,
        /// the caller sees an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX get_YAxis([In()] int Index);

        /// <summary>
        /// Uses the same indexed-getter pattern as get_YAxis. The wrapper keeps no legend list and
        /// does not check ranges, so the control alone decides which Index values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLegendX get_Legend([In()] int Index);

        /// <summary>
        /// Indexed getter for a toolbar. Index goes through untouched, and the returned COM
        /// interface is wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotToolBarX get_ToolBar([In()] int Index);

        /// <summary>
        /// Indexed getter with dispatch ID 95. Index is forwarded as is, and the result is
        /// marshaled as an interface pointer into an iPlotDataViewX wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataViewX get_DataView([In()] int Index);

        /// <summary>
        /// The wrapper does not record whether the layout manager is on. Each of
        /// DisableLayoutManager and EnableLayoutManager makes exactly one call into the control, so
        /// any balancing between the two calls is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void DisableLayoutManager();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void EnableLayoutManager();

        /// <summary>
        /// Like the layout-manager pair, DisableAllTracking and EnableAllTracking keep no count or
        /// flag on the managed side. Calling one twice sends two calls to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void DisableAllTracking();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void EnableAllTracking();

        /// <summary>
        /// The control's int result is returned unchanged. The wrapper keeps no list of created
        /// axes, so the only record of what exists lives inside the control;
        /// IiPlotCustomX.XAxisCount can read its size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int AddXAxis();

        /// <summary>
        /// Same shape as AddXAxis. The int the control returns is passed back unchanged, and the
        /// managed side records nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int AddYAxis();

        /// <summary>
        /// Returns the control's int result unchanged; IiPlotCustomX.LegendCount can read the count
        /// of legends afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int AddLegend();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int AddToolBar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int AddDataView();

        /// <summary>
        /// Dispatch ID 4 adds a channel inside the control. The returned int is not interpreted
        /// here. IiPlotCustomX.ChannelCount and get_Channel read the control's own list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int AddChannel();

        /// <summary>
        /// Clears the control's X axes in one call. Managed iPlotAxisX wrappers obtained earlier
        /// still hold their COM references; what those objects do once removed is up to the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void RemoveAllXAxes();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void RemoveAllYAxes();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void RemoveAllLegends();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void RemoveAllToolBars();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void RemoveAllDataViews();

        /// <summary>
        /// Removes every channel inside the control. Indexes or channel wrappers the caller held
        /// from AddChannel or get_Channel are not updated or released by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void RemoveAllChannels();

        /// <summary>
        /// Index is passed unchanged, with no range check on the managed side. The wrapper does not
        /// adjust indexes the caller holds after a delete, so re-read them through the name lookups
        /// or counts if order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void DeleteToolBar([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void DeleteLegend([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void DeleteXAxis([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void DeleteYAxis([In()] int Index);

        /// <summary>
        /// Deletes the channel at Index inside the control. An index the control refuses surfaces
        /// as an exception through the failure HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void DeleteChannel([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void DeleteDataView([In()] int Index);

        /// <summary>
        /// Opens the control's own editor. Nothing is passed in or returned, and any window it
        /// shows belongs to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// Clears annotations inside the control. Annotation wrappers obtained earlier through
        /// get_Annotation are not released here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void RemoveAllAnnotations();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void DeleteAnnotation([In()] int Index);

        /// <summary>
        /// Dispatch ID 62. The int result comes straight from the control, and
        /// IiPlotCustomX.AnnotationCount reports the resulting total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int AddAnnotation();

        /// <summary>
        /// Indexed annotation getter. The Index crosses untouched and the result is wrapped as
        /// iPlotAnnotationX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAnnotationX get_Annotation([In()] int Index);

        /// <summary>
        /// The name crosses as a BSTR, and a null string is sent as a null BSTR. The matching rule,
        /// including case, duplicates and the value for no match, belongs to the control; the
        /// wrapper returns its int unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int GetChannelIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Same BSTR-in, int-out lookup as GetChannelIndexByName, applied to X axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern int GetXAxisIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int GetYAxisIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Starts printing inside the control with no arguments. Printer choice, margins and
        /// orientation are set separately through IiPlotCustomX properties such as PrinterName and
        /// PrintOrientation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void PrintChart();

        /// <summary>
        /// Hands the copy request to the control. No data or format argument passes through this
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void CopyToClipBoard();

        /// <summary>
        /// Dispatch ID 78. It takes no file name here; the SaveXToFile members below are the ones
        /// that take an explicit path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void Save();

        /// <summary>
        /// Returns an OLE picture object as stdole.IPictureDisp. The ComAliasName only records the
        /// type library alias; the MarshalAs Interface setting is what makes the runtime wrap the
        /// returned pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp GetSnapShotPicture();

        /// <summary>
        /// Asks the control to redraw everything. It takes no arguments and keeps no state on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// Neither BeginUpdate nor EndUpdate is counted in the wrapper, so unbalanced or nested
        /// calls reach the control exactly as made. Put EndUpdate in a finally block if code
        /// between the two can throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void EndUpdate();

        /// <summary>
        /// The wrapper does not pair Lock with Unlock. If code after Lock throws, nothing here
        /// calls Unlock, so callers should release it in a finally block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void Unlock();

        /// <summary>
        /// Empties the data held by the control in a single call. Channel and axis objects
        /// themselves are removed by the RemoveAll and Delete members instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void ClearAllData();

        /// <summary>
        /// Data is marshaled as a VARIANT. A managed double[] such as {1.5, 2.5} arrives as a
        /// VARIANT holding a SAFEARRAY of doubles, and a null object arrives as an empty VARIANT.
        /// XValue is passed as a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void AddDataArray([In()] double XValue, [In()] [MarshalAs(UnmanagedType.Struct)] object Data);

        /// <summary>
        /// Returns the control's double unchanged; the wrapper applies no time-zone or unit
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern double GetNow();

        /// <summary>
        /// FileName crosses as a BSTR, and all file I/O happens inside the control. An I/O problem
        /// reaches .NET as an exception only if the control reports it through a failure HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Reads properties back from the given path inside the control. The managed side does not
        /// check that the file exists first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Writes data to FileName. IiPlotCustomX.DataFileFormat and DataFileColumnSeparator are
        /// the properties that carry the file layout settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void SaveDataToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern void LoadDataFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// In COM calls a bool parameter marshals by default as VARIANT_BOOL, so Append=true
        /// arrives as -1 and false arrives as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern void LogActivate([In()] bool Append);

        /// <summary>
        /// Stops logging in a single call. IiPlotCustomX.LoggingActive reads the control's current
        /// logging state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern void LogDeactivate();

        /// <summary>
        /// Indexed data-cursor getter with dispatch ID 92. The result is wrapped as
        /// iPlotDataCursorX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataCursorX get_DataCursor([In()] int Index);

        /// <summary>
        /// Returns the control's int unchanged; IiPlotCustomX.DataCursorCount reports the running
        /// total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int AddDataCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void DeleteDataCursor([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void RemoveAllDataCursors();

        /// <summary>
        /// Dispatch IDs need not follow declaration order; this limit getter uses 9 while its add
        /// and delete members use 97 and 98. Each ID must stay as the control's type library
        /// defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLimitX get_Limit([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern int AddLimit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void DeleteLimit([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern void RemoveAllLimits();

        /// <summary>
        /// FileName crosses as a BSTR. Encoding and writing the image happen in the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive pass through with no range check. Progressive crosses as
        /// VARIANT_BOOL, so true becomes -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);

        /// <summary>
        /// Writes the translation table to FileName. The string pairs come from AddTranslation, or
        /// are loaded back in by LoadTranslationsFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern void SaveTranslationsToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void LoadTranslationsFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void RemoveAllTranslations();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern void DeleteTranslation([In()] int Index);

        /// <summary>
        /// The two strings go over as separate BSTRs in the order shown, and swapping them would
        /// reverse the pair. The int result comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern int AddTranslation([In()] [MarshalAs(UnmanagedType.BStr)] string OriginalString, [In()] [MarshalAs(UnmanagedType.BStr)] string ReplacementString);

        /// <summary>
        /// Translation count is read through a method call, not through a Count property as the
        /// other collections are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern int TranslationCount();

        /// <summary>
        /// The control returns a BSTR. The marshaler turns it into a managed string and frees the
        /// native copy, so the caller owns only the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTranslationOriginalString([In()] int Index);

        /// <summary>
        /// Pairs with GetTranslationOriginalString using the same Index. Both cross the same way,
        /// with a BSTR converted to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTranslationReplacementString([In()] int Index);

        /// <summary>
        /// Indexed label getter. Note the plural name get_Labels, while the interface returned is a
        /// single iPlotLabelX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLabelX get_Labels([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern int AddLabel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern void DeleteLabel([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern void RemoveAllLabels();

        /// <summary>
        /// The result is a VARIANT converted to object; a SAFEARRAY inside becomes a managed array.
        /// Callers must cast the result, because the declared type promises nothing beyond object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);

        /// <summary>
        /// Returns the control's int as is; the wrapper does not interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// Writes annotations to a file separately from the SavePropertiesToFile and SaveDataToFile
        /// output. LoadAnnotationsFromFile is its counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        public virtual extern void SaveAnnotationsToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern void LoadAnnotationsFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// X, Y, Transparent and DC are passed positionally as declared. Transparent marshals as
        /// VARIANT_BOOL and DC as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public virtual extern void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);

        /// <summary>
        /// Clears the image list chosen by ImageListIndex. The index is forwarded without
        /// validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        public virtual extern void ImageListClear([In()] int ImageListIndex);

        /// <summary>
        /// Instance goes over as a uint and ResID as an int, both unchanged. The resource is looked
        /// up inside the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern void ImageListLoadFromResourceID([In()] int ImageListIndex, [In()] uint Instance, [In()] int ResID);

        /// <summary>
        /// Same as ImageListLoadFromResourceID except that the resource is named by a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        public virtual extern void ImageListLoadFromResourceName([In()] int ImageListIndex, [In()] uint Instance, [In()] [MarshalAs(UnmanagedType.BStr)] string ResName);

        /// <summary>
        /// Indexed table getter with dispatch ID 145, wrapped as iPlotTableX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotTableX get_Table([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(148)]
        public virtual extern int AddTable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(149)]
        public virtual extern void DeleteTable([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(150)]
        public virtual extern void RemoveAllTables();

        /// <summary>
        /// Triggers a layout pass inside the control. RefreshLayoutManager, dispatch ID 182, is a
        /// separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(147)]
        public virtual extern void ReCalcLayout();

        /// <summary>
        /// The four ints go through in the order shown. The wrapper does not check that the channel
        /// indexes exist or that StartIndex is no greater than StopIndex; the control decides what
        /// happens in those cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(151)]
        public virtual extern void TransferChannelData([In()] int SourceChannelIndex, [In()] int DestinationChannelIndex, [In()] int StartIndex, [In()] int StopIndex);

        /// <summary>
        /// Passes an OLE picture interface pointer into the image list chosen by ImageListIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(152)]
        public virtual extern void ImageListAdd([In()] int ImageListIndex, [In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp APicture);

        /// <summary>
        /// Lookup from name to index, with the same BSTR handling as GetChannelIndexByName. A null
        /// name is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(157)]
        public virtual extern int GetDataViewIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(158)]
        public virtual extern int GetToolBarIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(159)]
        public virtual extern int GetLegendIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        public virtual extern int GetAnnotationIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        public virtual extern int GetDataCursorIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(162)]
        public virtual extern int GetLabelIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(163)]
        public virtual extern int GetLimitIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(164)]
        public virtual extern int GetTableIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Returns the matching toolbar as a wrapped interface. What comes back for an unknown or
        /// duplicate name is decided entirely by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(165)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotToolBarX GetToolBarByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(166)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLegendX GetLegendByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(167)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotTableX GetTableByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Looks up an X axis by name. It returns the same iPlotAxisX type as get_YAxis, so X and Y
        /// axes share one interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(168)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX GetXAxisByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Y-axis counterpart of GetXAxisByName, with dispatch ID 169.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(169)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX GetYAxisByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataViewX GetDataViewByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataCursorX GetDataCursorByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(173)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLimitX GetLimitByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(174)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLabelX GetLabelByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(175)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAnnotationX GetAnnotationByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Like GetBytesJPEG, the VARIANT result must be cast by the caller. Compression is passed
        /// without a range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(172)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In()] int Compression);

        /// <summary>
        /// Writes a PNG to FileName, forwarding Compression unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(176)]
        public virtual extern void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);

        /// <summary>
        /// Dispatch ID 182. It is distinct from both EnableLayoutManager and ReCalcLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(182)]
        public virtual extern void RefreshLayoutManager();

        /// <summary>
        /// Opens a print preview in the control with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(191)]
        public virtual extern void PreviewChart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(192)]
        public virtual extern void PrintSizeToFillPage();

        /// <summary>
        /// The double is forwarded unchanged, so 0.5 arrives as 0.5. The wrapper converts no units
        /// and rejects no zero or negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(193)]
        public virtual extern void PrintAdjustXSpanToMinutesPerMillimeter([In()] double MinutesPerMillimeter);

        /// <summary>
        /// Indexed channel getter with dispatch ID 500. The result is wrapped as iPlotChannelX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotChannelX get_Channel([In()] int Index);

        /// <summary>
        /// Name lookup that returns the channel object itself. GetChannelIndexByName is the lookup
        /// that returns its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotChannelX GetChannelByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// From here on each member is an explicit IiPlotCustomX implementation, callable only on
        /// an IiPlotCustomX reference. These members carry no DispId and bind through that
        /// interface's definition. FNonBrowsable hides this property from type-library browsers
        /// without changing how it is called.
        /// </summary>
        extern int IiPlotCustomX.DataViewZHorz {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Hidden from browsers like DataViewZHorz. Its int is read and written straight through to
        /// the control.
        /// </summary>
        extern int IiPlotCustomX.DataViewZVert {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool property that crosses as VARIANT_BOOL in both directions, with no managed
        /// caching.
        /// </summary>
        extern bool IiPlotCustomX.XYAxesReverse {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Each of the four OuterMargin properties is an independent int. Setting one does not
        /// touch the others on the managed side.
        /// </summary>
        extern int IiPlotCustomX.OuterMarginLeft {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.OuterMarginTop {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.OuterMarginRight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.OuterMarginBottom {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer value, so a value outside the defined members
        /// is forwarded as is.
        /// </summary>
        extern iPlotLibrary.TxPrinterOrientation IiPlotCustomX.PrintOrientation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The four PrintMargin properties are doubles. The wrapper applies no units or limits, and
        /// PrintChart and PreviewChart are the calls that print or preview.
        /// </summary>
        extern double IiPlotCustomX.PrintMarginLeft {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IiPlotCustomX.PrintMarginTop {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IiPlotCustomX.PrintMarginRight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IiPlotCustomX.PrintMarginBottom {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool that crosses as VARIANT_BOOL. The control reads it when it prints.
        /// </summary>
        extern bool IiPlotCustomX.PrintShowDialog {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.UpdateFrameRate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is a 32-bit value whose low three bytes are red, green and blue in that order,
        /// so 0x000000FF is red and 0x00FF0000 is blue. The uint is passed through unchanged.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its integer value.
        /// </summary>
        extern iPlotLibrary.TxiBevelStyle IiPlotCustomX.BorderStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern bool IiPlotCustomX.AutoFrameRate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// A call through an IiPlotCustomX reference lands here rather than on the public AboutBox,
        /// but both reach the same underlying COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.AboutBox();
        
        /// <summary>
        /// The indexer is reachable only as custom[i] on an IiPlotCustomX reference. It returns the
        /// wrapped iPlotAxisX for Index.
        /// </summary>
        extern iPlotLibrary.iPlotAxisX IiPlotCustomX.this[[In()] int Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Explicit duplicates of the public methods above. Calls through IiPlotCustomX use these,
        /// and calls on the class type use the public versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DisableLayoutManager();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.EnableLayoutManager();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DisableAllTracking();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.EnableAllTracking();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddXAxis();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddYAxis();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddLegend();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddToolBar();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddDataView();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddChannel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllXAxes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllYAxes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllLegends();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllToolBars();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllDataViews();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllChannels();
        
        /// <summary>
        /// A get-only count read live from the control on each access; nothing is cached, so the
        /// value reflects the latest Add, Delete and RemoveAll calls.
        /// </summary>
        extern int IiPlotCustomX.XAxisCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.YAxisCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.LegendCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.ToolBarCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.DataViewCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read live each time. It is the number of channels the control holds after AddChannel,
        /// DeleteChannel and RemoveAllChannels.
        /// </summary>
        extern int IiPlotCustomX.ChannelCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The hint settings HintsShow, HintsPause, HintsHidePause, HintsFont and HintsFontColor
        /// are independent properties that the wrapper forwards one by one.
        /// </summary>
        extern bool IiPlotCustomX.HintsShow {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// HintsPause and HintsHidePause are plain ints. The wrapper applies no unit or range
        /// check.
        /// </summary>
        extern int IiPlotCustomX.HintsPause {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.HintsHidePause {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteToolBar([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteLegend([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteXAxis([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteYAxis([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteChannel([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteDataView([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ShowPropertyEditor();
        
        /// <summary>
        /// The title properties TitleVisible, TitleText, TitleMargin, TitleFont and TitleFontColor
        /// are set separately; changing one sends one call.
        /// </summary>
        extern bool IiPlotCustomX.TitleVisible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// TitleText crosses as a BSTR both ways. Setting null sends a null BSTR, and the getter
        /// converts the returned BSTR and frees it.
        /// </summary>
        extern string IiPlotCustomX.TitleText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern double IiPlotCustomX.TitleMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The font crosses as an OLE font interface pointer in both directions. Reading it returns
        /// a wrapper around the control's font object.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.TitleFont {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        /// <summary>
        /// An OLE_COLOR like BackGroundColor; for example, 0x0000FF00 is green.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.TitleFontColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllAnnotations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteAnnotation([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddAnnotation();
        
        extern int IiPlotCustomX.AnnotationCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetChannelIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetXAxisIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetYAxisIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// A bool that goes over as VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotCustomX.UserCanEditObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.PrintChart();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.CopyToClipBoard();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        extern stdole.IPictureDisp IiPlotCustomX.GetSnapShotPicture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ClearAllData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.AddDataArray([In()] double XValue, [In()] [MarshalAs(UnmanagedType.Struct)] object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotCustomX.GetNow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveDataToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LoadDataFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The log file path crosses as a BSTR both ways. LogActivate and LogDeactivate are the
        /// calls that start and stop logging.
        /// </summary>
        extern string IiPlotCustomX.LogFileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An int forwarded without validation.
        /// </summary>
        extern int IiPlotCustomX.LogBufferSize {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LogActivate([In()] bool Append);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LogDeactivate();
        
        /// <summary>
        /// Read-only from .NET, with no setter. The value comes from the control on each read.
        /// </summary>
        extern bool IiPlotCustomX.LoggingActive {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get-only int, returned as the control reports it.
        /// </summary>
        extern int IiPlotCustomX.ComponentHandle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.DataCursorCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddDataCursor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteDataCursor([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllDataCursors();
        
        extern int IiPlotCustomX.LimitCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddLimit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteLimit([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllLimits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveTranslationsToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LoadTranslationsFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllTranslations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteTranslation([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddTranslation([In()] [MarshalAs(UnmanagedType.BStr)] string OriginalString, [In()] [MarshalAs(UnmanagedType.BStr)] string ReplacementString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.TranslationCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotCustomX.GetTranslationOriginalString([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotCustomX.GetTranslationReplacementString([In()] int Index);
        
        extern int IiPlotCustomX.LabelCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteLabel([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllLabels();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IiPlotCustomX.GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetObjectPointer();
        
        /// <summary>
        /// A bool that goes over as VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotCustomX.OptionSaveAllProperties {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// OLE font interface pointer for hints, marshaled like TitleFont.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.HintsFont {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.HintsFontColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// The AnnotationDefault properties hold separate font, color, brush, pen and reference
        /// settings. Each is read and written independently through the control.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.AnnotationDefaultFont {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultFontColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Both TxBrushStyle and AnnotationDefaultBrushStlye must be used with the spellings shown.
        /// The enum crosses as its integer value.
        /// </summary>
        extern iPlotLibrary.TxBrushStyle IiPlotCustomX.AnnotationDefaultBrushStlye {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultBrushColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        extern iPlotLibrary.TxPenStyle IiPlotCustomX.AnnotationDefaultPenStlye {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// An OLE_COLOR with the same byte layout as BackGroundColor.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultPenColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Pen width as an int, forwarded without a range check.
        /// </summary>
        extern int IiPlotCustomX.AnnotationDefaultPenWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Width and Height are int properties of the control. Setting one does not change the
        /// other from the managed side.
        /// </summary>
        extern int IiPlotCustomX.Width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int IiPlotCustomX.Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool that goes over as VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotCustomX.UserCanAddRemoveChannels {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Explicit duplicates of the annotation file members. They take the same BSTR path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveAnnotationsToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.LoadAnnotationsFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Same positional arguments as the public iPaintToDC, reached through IiPlotCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        /// Visible and Enabled are separate bools forwarded to the control.
        /// </summary>
        extern bool IiPlotCustomX.Visible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern bool IiPlotCustomX.Enabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotFormStyle IiPlotCustomX.EditorFormStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its integer value. CopyToClipBoard passes no format argument of its
        /// own.
        /// </summary>
        extern iPlotLibrary.TxiPlotExportFormat IiPlotCustomX.CopyToClipBoardFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A BSTR string in both directions, with null sent as a null BSTR.
        /// </summary>
        extern string IiPlotCustomX.PrintDocumentName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ImageListClear([In()] int ImageListIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ImageListLoadFromResourceID([In()] int ImageListIndex, [In()] uint Instance, [In()] int ResID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ImageListLoadFromResourceName([In()] int ImageListIndex, [In()] uint Instance, [In()] [MarshalAs(UnmanagedType.BStr)] string ResName);
        
        /// <summary>
        /// The printer name crosses as a BSTR. The wrapper does not check that such a printer
        /// exists.
        /// </summary>
        extern string IiPlotCustomX.PrinterName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern bool IiPlotCustomX.ClipAnnotationsToAxes {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The gradient is set through four properties: the enabled flag, the direction, the start
        /// color and the stop color. The wrapper sends each as its own call.
        /// </summary>
        extern bool IiPlotCustomX.BackGroundGradientEnabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiFillDirection IiPlotCustomX.BackGroundGradientDirection {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Start and stop colors are OLE_COLOR values; for example, 0x00FFFFFF is white and
        /// 0x00000000 is black.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundGradientStartColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundGradientStopColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// A live count from the control, read on each access.
        /// </summary>
        extern int IiPlotCustomX.TableCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.AddTable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.DeleteTable([In()] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RemoveAllTables();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ReCalcLayout();
        /// <summary>
        /// Same positional four-int transfer as the public TransferChannelData, reached through
        /// IiPlotCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.TransferChannelData([In()] int SourceChannelIndex, [In()] int DestinationChannelIndex, [In()] int StartIndex, [In()] int StopIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.ImageListAdd([In()] int ImageListIndex, [In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp APicture);
        
        /// <summary>
        /// The data-file column separator and data-file format are enums that cross as integers.
        /// </summary>
        extern iPlotLibrary.TxiPlotDataFileColumnSeparator IiPlotCustomX.DataFileColumnSeparator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotDataFileFormat IiPlotCustomX.DataFileFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only BSTR converted to a managed string on each read. The wrapper does not store
        /// it.
        /// </summary>
        extern string IiPlotCustomX.LastPropertiesFileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string IiPlotCustomX.LastDataFileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit duplicates of the name-to-index lookups, with the same BSTR argument handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetDataViewIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetToolBarIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetLegendIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetAnnotationIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetDataCursorIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetLabelIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetLimitIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotCustomX.GetTableIndexByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Explicit duplicates of the lookups that return objects by name. Each result is wrapped
        /// as the interface type shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotToolBarX IiPlotCustomX.GetToolBarByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotLegendX IiPlotCustomX.GetLegendByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotTableX IiPlotCustomX.GetTableByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotAxisX IiPlotCustomX.GetXAxisByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotAxisX IiPlotCustomX.GetYAxisByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotDataViewX IiPlotCustomX.GetDataViewByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotDataCursorX IiPlotCustomX.GetDataCursorByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotLimitX IiPlotCustomX.GetLimitByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotLabelX IiPlotCustomX.GetLabelByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLibrary.iPlotAnnotationX IiPlotCustomX.GetAnnotationByName([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Returns a VARIANT as object, exactly like the public GetBytesPNG.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IiPlotCustomX.GetBytesPNG([In()] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// The annotation reference defaults are enums that cross as integers. The four individual
        /// position and size settings share the TxiPlotReferenceIndividual type.
        /// </summary>
        extern iPlotLibrary.TxiPlotReferenceType IiPlotCustomX.AnnotationDefaultReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferencePositionX {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferencePositionY {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferenceSizeX {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern iPlotLibrary.TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferenceSizeY {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.RefreshLayoutManager();
        
        /// <summary>
        /// PrintXStart and PrintXStop are doubles forwarded unchanged. The wrapper does not check
        /// that start is below stop.
        /// </summary>
        extern double IiPlotCustomX.PrintXStart {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern double IiPlotCustomX.PrintXStop {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The printer paper sizes are get-only and come back in inches, centimeters and pixels as
        /// separate reads; the wrapper performs no conversion between them.
        /// </summary>
        extern double IiPlotCustomX.PrinterPaperWidthInches {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern double IiPlotCustomX.PrinterPaperHeightInches {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern double IiPlotCustomX.PrinterPaperWidthCentimeters {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern double IiPlotCustomX.PrinterPaperHeightCentimeters {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The pixel sizes are ints, while the inch and centimeter sizes above are doubles.
        /// </summary>
        extern int IiPlotCustomX.PrinterPaperWidthPixels {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IiPlotCustomX.PrinterPaperHeightPixels {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Explicit duplicates of the preview and print-sizing calls.
        /// PrintAdjustXSpanToMinutesPerMillimeter again forwards its double unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.PreviewChart();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.PrintSizeToFillPage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotCustomX.PrintAdjustXSpanToMinutesPerMillimeter([In()] double MinutesPerMillimeter);
    }
}
