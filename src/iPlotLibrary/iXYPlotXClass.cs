/*
 * Declares the managed face of a COM plotting control so .NET code can create it and call into it;
 * no member has a managed body, so the runtime forwards each call to the native object identified
 * by the class GUID. The public virtual members carry DISPIDs and serve callers holding the class
 * or its default interfaces. The explicit IiPlotCustomX members repeat most of the same operations
 * for callers holding that interface. Child objects such as axes, legends, channels, limits,
 * labels and tables are reached by integer index or by name, and are created or removed through
 * the Add, Delete and RemoveAll families. Strings cross as BSTR, colors as OLE_COLOR integers,
 * fonts and pictures as stdole interfaces, and loosely typed data and byte results as
 * VARIANT-backed objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iPlotLibrary
{
    /// <summary>
    /// ComImport with this Guid makes new iXYPlotXClass() ask COM to create the native object with
    /// that CLSID instead of running a managed constructor. FLicensed marks the class as needing a
    /// license from its class factory, and FControl marks it as a control. ClassInterfaceType.None
    /// means no extra class interface is generated, so callers reach it only through the listed
    /// interfaces. ComSourceInterfaces names the outgoing event interface in the null-separated
    /// list form that attribute takes.
    /// </summary>
    [ComImport, Guid("D1CAE8F4-6DFF-4187-B1B8-DDCF91F98A8A"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("iPlotLibrary.IiXYPlotXEvents\0")]
    public class iXYPlotXClass : IiXYPlotX, iXYPlotX, IiXYPlotXEvents_Event, IiPlotCustomX
    {
        /// <summary>
        /// DISPID -552 is the standard OLE id for a control's about box, so containers that look
        /// for that stock member find this one. Like every extern member here, its body is supplied
        /// by the runtime, which forwards the call to the native object; a failing HRESULT comes
        /// back as a managed exception rather than as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of an indexed property, which C#
        /// cannot declare, so C# callers invoke it as a method. The iPlotAxisX result is a COM
        /// interface pointer wrapped in a runtime callable wrapper. Index is not range-checked on
        /// the managed side; what an out-of-range value does is decided by the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX get_YAxis([In] int Index);
        /// <summary>
        /// Indexed getter for a legend. DISPID 8 is the number IDispatch callers bind to, so it has
        /// to match the native type library, or late-bound calls would reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLegendX get_Legend([In] int Index);
        /// <summary>
        /// Indexed getter for a toolbar under DISPID 5. Index is passed straight through with no
        /// managed check, and any error the native side reports surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotToolBarX get_ToolBar([In] int Index);
        /// <summary>
        /// The DISPIDs are not in declaration order; this one is 95, between 5 and 26. The id, not
        /// the position in the class, identifies the member to late-bound callers, so reordering
        /// declarations is harmless, but changing the number is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(95)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataViewX get_DataView([In] int Index);
        /// <summary>
        /// Has a counterpart in EnableLayoutManager. No managed state records which of the two was
        /// called last, so keeping them balanced is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
        public virtual extern void DisableLayoutManager();
        /// <summary>
        /// Counterpart of DisableLayoutManager, with DISPID 27. It takes no arguments and returns
        /// nothing, so success shows only as the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
        public virtual extern void EnableLayoutManager();
        /// <summary>
        /// Counterpart of EnableAllTracking. As with the layout pair, the managed layer holds no
        /// flag of its own and simply forwards the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(46)]
        public virtual extern void DisableAllTracking();
        /// <summary>
        /// Forwards under DISPID 47, directly after DisableAllTracking's 46.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(47)]
        public virtual extern void EnableAllTracking();
        /// <summary>
        /// Returns the int produced by the native object. The managed side neither stores nor
        /// checks it, so using it as an index for the get_ or Delete calls relies on the control's
        /// own contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern int AddXAxis();
        /// <summary>
        /// Same shape as AddXAxis, under DISPID 7. None of the Add methods in this class takes
        /// arguments, so nothing about the new item can be set in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern int AddYAxis();
        /// <summary>
        /// DISPID 10. The int result is returned unchanged from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        public virtual extern int AddLegend();
        /// <summary>
        /// DISPID 11, within the run of Add ids from 10 to 12. AddChannel, declared later, breaks
        /// that run with DISPID 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern int AddToolBar();
        /// <summary>
        /// Returns the native int under DISPID 12. Matches by name with get_DataView,
        /// DeleteDataView and RemoveAllDataViews.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
        public virtual extern int AddDataView();
        /// <summary>
        /// Channels are read back through get_Channel under DISPID 500, which returns the
        /// iXYPlotChannelX type rather than a plot-generic one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        public virtual extern int AddChannel();
        /// <summary>
        /// Takes no arguments and returns nothing. What remains afterwards is decided by the native
        /// control, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
        public virtual extern void RemoveAllXAxes();
        /// <summary>
        /// Y-axis counterpart of RemoveAllXAxes, under DISPID 14. Any iPlotAxisX wrappers obtained
        /// earlier stay as managed references held by the caller; this call does not release them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
        public virtual extern void RemoveAllYAxes();
        /// <summary>
        /// DISPID 15; the legend member of the RemoveAll family, which runs over ids 13 to 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
        public virtual extern void RemoveAllLegends();
        /// <summary>
        /// DISPID 16. Like its siblings, it is a bare forward with no managed bookkeeping of what
        /// was removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
        public virtual extern void RemoveAllToolBars();
        /// <summary>
        /// DISPID 17. Counts afterwards are readable only through the DataViewCount getter on
        /// IiPlotCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
        public virtual extern void RemoveAllDataViews();
        /// <summary>
        /// DISPID 18. Channel counts are available afterwards through ChannelCount on
        /// IiPlotCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
        public virtual extern void RemoveAllChannels();
        /// <summary>
        /// Index is passed in unchanged; no managed lookup converts a name. A name must first go
        /// through GetToolBarIndexByName, or the object can be fetched directly with
        /// GetToolBarByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(48)]
        public virtual extern void DeleteToolBar([In] int Index);
        /// <summary>
        /// DISPID 49. The Delete family runs from 48 to 53 in the same order as the declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
        public virtual extern void DeleteLegend([In] int Index);
        /// <summary>
        /// Deletes by integer index only. There is no by-name variant, so GetXAxisIndexByName
        /// supplies the index when only a name is known.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
        public virtual extern void DeleteXAxis([In] int Index);
        /// <summary>
        /// Y-axis counterpart of DeleteXAxis, under DISPID 51.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(51)]
        public virtual extern void DeleteYAxis([In] int Index);
        /// <summary>
        /// DISPID 52. The matching name lookup is GetChannelIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(52)]
        public virtual extern void DeleteChannel([In] int Index);
        /// <summary>
        /// DISPID 53, the last of the contiguous Delete ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(53)]
        public virtual extern void DeleteDataView([In] int Index);
        /// <summary>
        /// Opens the control's editor; the call returns nothing, so the managed side cannot tell
        /// whether anything was changed while it was shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(54)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Annotation ids sit in their own block, 60 to 64, separate from the other child families.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(60)]
        public virtual extern void RemoveAllAnnotations();
        /// <summary>
        /// Deletes one annotation by index. GetAnnotationIndexByName supplies the index when only a
        /// name is known.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(61)]
        public virtual extern void DeleteAnnotation([In] int Index);
        /// <summary>
        /// Returns the native int for the new annotation, under DISPID 62.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(62)]
        public virtual extern int AddAnnotation();
        /// <summary>
        /// Indexed getter for an annotation under DISPID 64. The result is wrapped as an
        /// iPlotAnnotationX interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(64)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAnnotationX get_Annotation([In] int Index);
        /// <summary>
        /// Value crosses as a BSTR that the marshaler builds and frees around the call, and a null
        /// string becomes a null BSTR. The index returned, or the error raised when no channel
        /// matches, is up to the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(65)]
        public virtual extern int GetChannelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Same BSTR marshaling as GetChannelIndexByName, applied to X axes under DISPID 66.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(66)]
        public virtual extern int GetXAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Y-axis lookup under DISPID 67; the int result can be fed to DeleteYAxis or get_YAxis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(67)]
        public virtual extern int GetYAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// No printer or page settings pass through this call. The Print and Printer properties
        /// declared on IiPlotCustomX are the members that carry such settings by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(69)]
        public virtual extern void PrintChart();
        /// <summary>
        /// Takes no format argument; the separate CopyToClipBoardFormat property is the only
        /// clipboard-format member in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(70)]
        public virtual extern void CopyToClipBoard();
        /// <summary>
        /// Unlike the Save...ToFile methods, this takes no file name, so any target is fixed by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(78)]
        public virtual extern void Save();
        /// <summary>
        /// The picture comes back as stdole.IPictureDisp, an OLE picture interface. Turning it into
        /// a System.Drawing.Image needs a conversion step that is not done here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp GetSnapShotPicture();
        /// <summary>
        /// DISPID 73, the first of the run 73 to 77 that also holds BeginUpdate, EndUpdate, Lock
        /// and Unlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(73)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// The managed layer keeps no nesting count between BeginUpdate and EndUpdate. Wrapping the
        /// work in try/finally keeps the two calls matched even if a call in between throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(74)]
        public virtual extern void BeginUpdate();
        /// <summary>
        /// Closes a BeginUpdate bracket. An extra or missing call is not detected here and goes
        /// straight to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(75)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// Paired by name with Unlock. As with BeginUpdate, balancing the calls rests with the
        /// caller; try/finally keeps them matched through exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(76)]
        public virtual extern void Lock();
        /// <summary>
        /// Forwards under DISPID 77. Nothing on the managed side checks that Lock was called first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(77)]
        public virtual extern void Unlock();
        /// <summary>
        /// Takes no arguments; any per-channel clearing has to go through the channel objects
        /// rather than this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(79)]
        public virtual extern void ClearAllData();
        /// <summary>
        /// Data is marshaled as a VARIANT, so a double[] crosses as a SAFEARRAY of doubles and a
        /// boxed scalar as a plain VARIANT value. Which shapes the control accepts is decided
        /// natively. XValue travels as an ordinary double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(80)]
        public virtual extern void AddDataArray([In] double XValue, [In, MarshalAs(UnmanagedType.Struct)] object Data);
        /// <summary>
        /// Returns a double straight from the native object. The shown code gives no unit or origin
        /// for it, so interpret it only as the control defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(81)]
        public virtual extern double GetNow();
        /// <summary>
        /// FileName crosses as a BSTR, and file errors raised natively arrive as exceptions.
        /// LoadPropertiesFromFile is the reverse call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(82)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Reverse of SavePropertiesToFile. LastPropertiesFileName is the read-only member named
        /// after this kind of file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(83)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// No format goes in the arguments. DataFileFormat and DataFileColumnSeparator are the
        /// properties whose names tie them to this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(84)]
        public virtual extern void SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Reverse of SaveDataToFile. LastDataFileName is the read-only member named after this
        /// kind of file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(85)]
        public virtual extern void LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Append crosses as the COM boolean type. The log target is not an argument; LogFileName
        /// is the settable member that names it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(88)]
        public virtual extern void LogActivate([In] bool Append);
        /// <summary>
        /// Counterpart of LogActivate. LoggingActive on IiPlotCustomX is the read-only getter that
        /// reports the state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(89)]
        public virtual extern void LogDeactivate();
        /// <summary>
        /// Indexed getter for a data cursor under DISPID 92, wrapped as iPlotDataCursorX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(92)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataCursorX get_DataCursor([In] int Index);
        /// <summary>
        /// Returns the native int under DISPID 94. DataCursorCount on IiPlotCustomX reports the
        /// total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(94)]
        public virtual extern int AddDataCursor();
        /// <summary>
        /// Deletes one data cursor by index, under DISPID 96.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(96)]
        public virtual extern void DeleteDataCursor([In] int Index);
        /// <summary>
        /// DISPID 103 falls outside the 94–96 block used by the other data-cursor members; the
        /// number, not the grouping, is what binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(103)]
        public virtual extern void RemoveAllDataCursors();
        /// <summary>
        /// Indexed getter for a limit. Its DISPID of 9 sits among the early ids, while the other
        /// limit members use 97 to 99.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLimitX get_Limit([In] int Index);
        /// <summary>
        /// Returns the native int under DISPID 97. LimitCount on IiPlotCustomX reports the total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(97)]
        public virtual extern int AddLimit();
        /// <summary>
        /// Deletes one limit by index; GetLimitIndexByName supplies the index when only a name is
        /// known.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(98)]
        public virtual extern void DeleteLimit([In] int Index);
        /// <summary>
        /// DISPID 99, closing the limit block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(99)]
        public virtual extern void RemoveAllLimits();
        /// <summary>
        /// Writes the rendered chart to FileName, passed as a BSTR. No size or format options cross
        /// in this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(100)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Metafile variant of the image export, under DISPID 101. It takes only the file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(101)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression is a plain int with no managed range check, and Progressive crosses as the
        /// COM boolean. GetBytesJPEG takes the same two options but returns the bytes instead of
        /// writing a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(102)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Translations form their own family, ids 104 to 111. This call and
        /// LoadTranslationsFromFile move them to and from a file named by a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(104)]
        public virtual extern void SaveTranslationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Reverse of SaveTranslationsToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(105)]
        public virtual extern void LoadTranslationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Clears every translation. TranslationCount can confirm the result afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(106)]
        public virtual extern void RemoveAllTranslations();
        /// <summary>
        /// Deletes by index. Indices run against the same list that TranslationCount counts and the
        /// two GetTranslation getters read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(107)]
        public virtual extern void DeleteTranslation([In] int Index);
        /// <summary>
        /// Both strings cross as BSTRs. The int result is returned from the native call without
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(108)]
        public virtual extern int AddTranslation([In, MarshalAs(UnmanagedType.BStr)] string OriginalString, [In, MarshalAs(UnmanagedType.BStr)] string ReplacementString);
        /// <summary>
        /// A method, not a property as the other counts are, so it is called with parentheses even
        /// through IiPlotCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(109)]
        public virtual extern int TranslationCount();
        /// <summary>
        /// The BSTR result is converted to a managed string and the native copy is freed by the
        /// marshaler. Index is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTranslationOriginalString([In] int Index);
        /// <summary>
        /// Reads the other half of the pair that GetTranslationOriginalString reads, for the same
        /// Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTranslationReplacementString([In] int Index);
        /// <summary>
        /// Indexed getter for a label under DISPID 112, wrapped as iPlotLabelX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLabelX get_Labels([In] int Index);
        /// <summary>
        /// Returns the native int under DISPID 114. LabelCount on IiPlotCustomX reports the total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(114)]
        public virtual extern int AddLabel();
        /// <summary>
        /// Deletes one label by index. GetLabelIndexByName supplies the index when only a name is
        /// known.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(115)]
        public virtual extern void DeleteLabel([In] int Index);
        /// <summary>
        /// DISPID 116, closing the label block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(116)]
        public virtual extern void RemoveAllLabels();
        /// <summary>
        /// The VARIANT result arrives as object, so callers must cast to whatever type it actually
        /// holds; a SAFEARRAY of unsigned bytes, for example, arrives as byte[]. The options match
        /// SaveImageToJPEG.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Returns a 32-bit int from the native object. Nothing here turns it into a managed
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4200)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// Annotation file pair, DISPIDs 129 and 130, with FileName passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(129)]
        public virtual extern void SaveAnnotationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Reverse of SaveAnnotationsToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(130)]
        public virtual extern void LoadAnnotationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DC is a device-context handle carried as an int. When it comes from Graphics.GetHdc, the
        /// matching ReleaseHdc call must follow once this returns. X and Y give the drawing
        /// position, and Transparent crosses as the COM boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4300)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// ImageListIndex picks which image list to clear. It is not range-checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(136)]
        public virtual extern void ImageListClear([In] int ImageListIndex);
        /// <summary>
        /// Instance is a module handle passed as a uint, and ResID is a numeric resource id. The
        /// sibling below takes the resource by name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(138)]
        public virtual extern void ImageListLoadFromResourceID([In] int ImageListIndex, [In] uint Instance, [In] int ResID);
        /// <summary>
        /// Same as ImageListLoadFromResourceID, but ResName crosses as a BSTR resource name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(139)]
        public virtual extern void ImageListLoadFromResourceName([In] int ImageListIndex, [In] uint Instance, [In, MarshalAs(UnmanagedType.BStr)] string ResName);
        /// <summary>
        /// Indexed getter for a table under DISPID 145, wrapped as iPlotTableX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(145)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotTableX get_Table([In] int Index);
        /// <summary>
        /// Returns the native int under DISPID 148. TableCount on IiPlotCustomX reports the total.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(148)]
        public virtual extern int AddTable();
        /// <summary>
        /// Deletes one table by index, under DISPID 149.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(149)]
        public virtual extern void DeleteTable([In] int Index);
        /// <summary>
        /// DISPID 150, closing the table block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(150)]
        public virtual extern void RemoveAllTables();
        /// <summary>
        /// Forwards with no arguments. RefreshLayoutManager and the Enable/Disable layout pair are
        /// the other layout members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(147)]
        public virtual extern void ReCalcLayout();
        /// <summary>
        /// All four values are plain ints passed straight through. Any ordering needed between
        /// StartIndex and StopIndex, or checks that the channels exist, happen only on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(151)]
        public virtual extern void TransferChannelData([In] int SourceChannelIndex, [In] int DestinationChannelIndex, [In] int StartIndex, [In] int StopIndex);
        /// <summary>
        /// APicture must already be an stdole.IPictureDisp. A managed Image has to be converted to
        /// an OLE picture before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(152)]
        public virtual extern void ImageListAdd([In] int ImageListIndex, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp APicture);
        /// <summary>
        /// Name-to-index lookups continue here with ids 157 to 164, one per child family. Each
        /// marshals Value as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(157)]
        public virtual extern int GetDataViewIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Toolbar lookup under DISPID 158. The int result feeds get_ToolBar or DeleteToolBar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(158)]
        public virtual extern int GetToolBarIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Legend lookup under DISPID 159. The result feeds get_Legend or DeleteLegend.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(159)]
        public virtual extern int GetLegendIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Annotation lookup under DISPID 160. The result feeds get_Annotation or DeleteAnnotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(160)]
        public virtual extern int GetAnnotationIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Data-cursor lookup under DISPID 161. The result feeds get_DataCursor or
        /// DeleteDataCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(161)]
        public virtual extern int GetDataCursorIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Label lookup under DISPID 162. The result feeds get_Labels or DeleteLabel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(162)]
        public virtual extern int GetLabelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Limit lookup under DISPID 163. The result feeds get_Limit or DeleteLimit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(163)]
        public virtual extern int GetLimitIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Table lookup under DISPID 164, the last of the index-by-name block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(164)]
        public virtual extern int GetTableIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Returns the object directly instead of an index, saving the round trip through
        /// GetToolBarIndexByName and get_ToolBar. What comes back when no name matches is decided
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(165)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotToolBarX GetToolBarByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct legend lookup by name under DISPID 166, wrapped as iPlotLegendX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(166)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLegendX GetLegendByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct table lookup by name under DISPID 167, wrapped as iPlotTableX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(167)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotTableX GetTableByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Both axis lookups return iPlotAxisX, so the type alone does not say whether an X or a Y
        /// axis came back; the method called does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(168)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX GetXAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Y-axis counterpart of GetXAxisByName, under DISPID 169.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(169)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAxisX GetYAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct data-view lookup by name under DISPID 170.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataViewX GetDataViewByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct data-cursor lookup by name under DISPID 171.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(171)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotDataCursorX GetDataCursorByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// DISPID 173; id 172 belongs to GetBytesPNG, declared below, so the by-name ids are not
        /// contiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(173)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLimitX GetLimitByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct label lookup by name under DISPID 174, wrapped as iPlotLabelX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(174)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotLabelX GetLabelByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Direct annotation lookup by name under DISPID 175, the last of the by-name getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(175)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iPlotAnnotationX GetAnnotationByName([In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Like GetBytesJPEG, the VARIANT result arrives as object and must be cast to the type it
        /// holds. It takes a Compression int but has no progressive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(172)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        /// <summary>
        /// File counterpart of GetBytesPNG, under DISPID 176. Compression is passed through without
        /// a managed check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(176)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// One of four layout members, along with ReCalcLayout and the Enable/Disable pair; each is
        /// a bare forward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(182)]
        public virtual extern void RefreshLayoutManager();
        /// <summary>
        /// Print-related ids 191 to 193 sit together. This one takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(191)]
        public virtual extern void PreviewChart();
        /// <summary>
        /// Takes no arguments. The paper-size getters on IiPlotCustomX are the read-only members
        /// that report page dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(192)]
        public virtual extern void PrintSizeToFillPage();
        /// <summary>
        /// MinutesPerMillimeter is a plain double passed straight through with no managed
        /// validation of sign or zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(193)]
        public virtual extern void PrintAdjustXSpanToMinutesPerMillimeter([In] double MinutesPerMillimeter);
        /// <summary>
        /// Channel getter under DISPID 500, in a separate high block with GetChannelByName. It
        /// returns iXYPlotChannelX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(500)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iXYPlotChannelX get_Channel([In] int Index);
        /// <summary>
        /// Name-based channel lookup under DISPID 501. It returns the same type as get_Channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(501)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern iXYPlotChannelX GetChannelByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        #region IiPlotCustomX Members

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IiPlotCustomX reference.
        /// FNonBrowsable on both accessors hides it from property and object browsers but leaves it
        /// callable.
        /// </summary>
        extern int IiPlotCustomX.DataViewZHorz
        {
            // Each accessor carries its own MethodImpl, because the runtime forwards getter and
            // setter separately to the native object.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            // [param: In] marks the incoming value as marshaled into the call only.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In]
            set;
        }

        /// <summary>
        /// Hidden from browsers in the same way as DataViewZHorz, and reachable only through
        /// IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.DataViewZVert
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In]
            set;
        }

        /// <summary>
        /// None of these explicit members carries a DispId of its own; calls through IiPlotCustomX
        /// bind to that interface's own layout.
        /// </summary>
        extern bool IiPlotCustomX.XYAxesReverse
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The four OuterMargin properties are independent ints, each with its own getter and
        /// setter call. Setting all four means four separate calls into the native object.
        /// </summary>
        extern int IiPlotCustomX.OuterMarginLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// One of the four OuterMargin ints. There is no grouped setter, so each side is assigned
        /// on its own.
        /// </summary>
        extern int IiPlotCustomX.OuterMarginTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Right-side member of the OuterMargin group.
        /// </summary>
        extern int IiPlotCustomX.OuterMarginRight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Bottom-side member of the OuterMargin group, the last of the four.
        /// </summary>
        extern int IiPlotCustomX.OuterMarginBottom
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Typed as the TxPrinterOrientation enum, which crosses as its underlying integer value.
        /// </summary>
        extern TxPrinterOrientation IiPlotCustomX.PrintOrientation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The print margins are doubles, unlike the int OuterMargin values, so fractional amounts
        /// pass through unchanged.
        /// </summary>
        extern double IiPlotCustomX.PrintMarginLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Top member of the double-typed print margins.
        /// </summary>
        extern double IiPlotCustomX.PrintMarginTop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Right member of the double-typed print margins.
        /// </summary>
        extern double IiPlotCustomX.PrintMarginRight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Bottom member of the double-typed print margins.
        /// </summary>
        extern double IiPlotCustomX.PrintMarginBottom
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Crosses as the COM boolean. It is a plain settable flag with no managed side effect.
        /// </summary>
        extern bool IiPlotCustomX.PrintShowDialog
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// An int with both accessors. AutoFrameRate is the separate bool member whose name ties it
        /// to this value.
        /// </summary>
        extern int IiPlotCustomX.UpdateFrameRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// OLE_COLOR packs a color into a uint as 0x00BBGGRR, so pure red is 0x000000FF and pure
        /// blue 0x00FF0000; a high byte of 0x80 names a system color instead. Color.ToArgb uses
        /// 0xAARRGGBB, so ColorTranslator.ToOle is the matching conversion.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundColor
        {
            // The ComAliasName on each accessor records the OLE_COLOR type for tools; at run time
            // the value still moves as a plain uint.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Enum-typed as TxiBevelStyle and marshaled as its integer value. Unrelated to any managed
        /// control border.
        /// </summary>
        extern TxiBevelStyle IiPlotCustomX.BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Bool flag paired by name with UpdateFrameRate.
        /// </summary>
        extern bool IiPlotCustomX.AutoFrameRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Separate from the public virtual AboutBox. Overriding that method in a subclass does not
        /// change what this member does, because interface calls bind to this explicit declaration.
        /// The same holds for every duplicated member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.AboutBox();

        /// <summary>
        /// The interface's indexed default member appears as a C# indexer, so code holding an
        /// IiPlotCustomX can write plot[i] to get an iPlotAxisX. The class has no public indexer,
        /// so an iXYPlotXClass reference needs a cast first.
        /// </summary>
        extern iPlotAxisX IiPlotCustomX.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Interface-side copy of DisableLayoutManager, kept apart from the public virtual one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DisableLayoutManager();

        /// <summary>
        /// Interface-side copy of EnableLayoutManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.EnableLayoutManager();

        /// <summary>
        /// Interface-side copy of DisableAllTracking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DisableAllTracking();

        /// <summary>
        /// Interface-side copy of EnableAllTracking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.EnableAllTracking();

        /// <summary>
        /// Interface-side AddXAxis. XAxisCount, further down, is the matching read-only count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddXAxis();

        /// <summary>
        /// Interface-side AddYAxis. YAxisCount is its matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddYAxis();

        /// <summary>
        /// Interface-side AddLegend. LegendCount is its matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddLegend();

        /// <summary>
        /// Interface-side AddToolBar. ToolBarCount is its matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddToolBar();

        /// <summary>
        /// Interface-side AddDataView. DataViewCount is its matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddDataView();

        /// <summary>
        /// Interface-side AddChannel. ChannelCount is its matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddChannel();

        /// <summary>
        /// Interface-side copies of the RemoveAll family start here, in the same order as the
        /// public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllXAxes();

        /// <summary>
        /// Interface-side RemoveAllYAxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllYAxes();

        /// <summary>
        /// Interface-side RemoveAllLegends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllLegends();

        /// <summary>
        /// Interface-side RemoveAllToolBars.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllToolBars();

        /// <summary>
        /// Interface-side RemoveAllDataViews.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllDataViews();

        /// <summary>
        /// Interface-side RemoveAllChannels, ending the RemoveAll copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllChannels();

        /// <summary>
        /// Getter only, so assigning to it does not compile. It changes only as the native object's
        /// X-axis list changes.
        /// </summary>
        extern int IiPlotCustomX.XAxisCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only count for Y axes. With the indexer and get_YAxis, it gives the range for
        /// iterating.
        /// </summary>
        extern int IiPlotCustomX.YAxisCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only legend count. Valid indices for get_Legend depend on the control's numbering.
        /// </summary>
        extern int IiPlotCustomX.LegendCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only toolbar count.
        /// </summary>
        extern int IiPlotCustomX.ToolBarCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only data-view count.
        /// </summary>
        extern int IiPlotCustomX.DataViewCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only channel count. It is the bound to use before calling get_Channel in a loop.
        /// </summary>
        extern int IiPlotCustomX.ChannelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Hint settings are a group of three interface-only properties: a show flag and two int
        /// timings.
        /// </summary>
        extern bool IiPlotCustomX.HintsShow
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Int timing value for hints, passed through with no managed range check.
        /// </summary>
        extern int IiPlotCustomX.HintsPause
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Second int timing for hints. It is independent of HintsPause, and each is set with its
        /// own call.
        /// </summary>
        extern int IiPlotCustomX.HintsHidePause
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Interface-side Delete copies begin here, each taking a bare int Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteToolBar([In] int Index);

        /// <summary>
        /// Interface-side DeleteLegend.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteLegend([In] int Index);

        /// <summary>
        /// Interface-side DeleteXAxis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteXAxis([In] int Index);

        /// <summary>
        /// Interface-side DeleteYAxis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteYAxis([In] int Index);

        /// <summary>
        /// Interface-side DeleteChannel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteChannel([In] int Index);

        /// <summary>
        /// Interface-side DeleteDataView.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteDataView([In] int Index);

        /// <summary>
        /// Interface-side ShowPropertyEditor. UserCanEditObjects, below, is a separate flag with a
        /// related name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ShowPropertyEditor();

        /// <summary>
        /// Title settings form an interface-only group: visibility, text, margin, font and font
        /// color.
        /// </summary>
        extern bool IiPlotCustomX.TitleVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Text crosses as a BSTR in both directions. A null string is sent as a null BSTR.
        /// </summary>
        extern string IiPlotCustomX.TitleText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A double, so it accepts fractional values that the int OuterMargin properties cannot.
        /// </summary>
        extern double IiPlotCustomX.TitleMargin
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The font crosses as an stdole IFontDisp interface. A System.Drawing.Font must be wrapped
        /// as an OLE font object before assignment, and the getter returns a COM wrapper rather
        /// than a managed Font.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.TitleFont
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// OLE_COLOR again, so 0x0000FF00 is pure green under the 0x00BBGGRR layout.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.TitleFontColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Interface-side RemoveAllAnnotations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllAnnotations();

        /// <summary>
        /// Interface-side DeleteAnnotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteAnnotation([In] int Index);

        /// <summary>
        /// Interface-side AddAnnotation. AnnotationCount, next, is the matching count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddAnnotation();

        /// <summary>
        /// Read-only annotation count, available only through IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.AnnotationCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side copies of the three original index-by-name lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetChannelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetXAxisIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetXAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetYAxisIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetYAxisIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Bool flag crossing as the COM boolean. UserCanAddRemoveChannels is a separate flag with
        /// a related name.
        /// </summary>
        extern bool IiPlotCustomX.UserCanEditObjects
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Interface-side PrintChart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.PrintChart();

        /// <summary>
        /// Interface-side CopyToClipBoard.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.CopyToClipBoard();

        /// <summary>
        /// Interface-side Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.Save();

        /// <summary>
        /// Interface-side GetSnapShotPicture, returning the same stdole.IPictureDisp type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
        extern stdole.IPictureDisp IiPlotCustomX.GetSnapShotPicture();

        /// <summary>
        /// Interface-side RepaintAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RepaintAll();

        /// <summary>
        /// Interface-side BeginUpdate. Balancing it with EndUpdate is the caller's job, whichever
        /// reference is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.BeginUpdate();

        /// <summary>
        /// Interface-side EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.EndUpdate();

        /// <summary>
        /// Interface-side Lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.Lock();

        /// <summary>
        /// Interface-side Unlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.Unlock();

        /// <summary>
        /// Interface-side ClearAllData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ClearAllData();

        /// <summary>
        /// Interface-side AddDataArray, with the same VARIANT marshaling of Data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.AddDataArray([In] double XValue, [In, MarshalAs(UnmanagedType.Struct)] object Data);

        /// <summary>
        /// Interface-side GetNow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern double IiPlotCustomX.GetNow();

        /// <summary>
        /// Interface-side SavePropertiesToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side LoadPropertiesFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side SaveDataToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side LoadDataFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Settable BSTR path named for the log that LogActivate and LogDeactivate control.
        /// </summary>
        extern string IiPlotCustomX.LogFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Int setting in the logging group, passed through unchecked.
        /// </summary>
        extern int IiPlotCustomX.LogBufferSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Interface-side LogActivate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LogActivate([In] bool Append);

        /// <summary>
        /// Interface-side LogDeactivate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LogDeactivate();

        /// <summary>
        /// Getter only, so the state can be changed only through LogActivate or LogDeactivate, not
        /// by assignment.
        /// </summary>
        extern bool IiPlotCustomX.LoggingActive
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only int from the native object. Nothing here converts it to an IntPtr or a managed
        /// handle.
        /// </summary>
        extern int IiPlotCustomX.ComponentHandle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only data-cursor count, available only through IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.DataCursorCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side AddDataCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddDataCursor();

        /// <summary>
        /// Interface-side DeleteDataCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteDataCursor([In] int Index);

        /// <summary>
        /// Interface-side RemoveAllDataCursors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllDataCursors();

        /// <summary>
        /// Read-only limit count, available only through IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.LimitCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side AddLimit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddLimit();

        /// <summary>
        /// Interface-side DeleteLimit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteLimit([In] int Index);

        /// <summary>
        /// Interface-side RemoveAllLimits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllLimits();

        /// <summary>
        /// Interface-side SaveImageToBitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side SaveImageToMetaFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side SaveImageToJPEG, with the same Compression and Progressive arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// Interface-side SaveTranslationsToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveTranslationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side LoadTranslationsFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LoadTranslationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side RemoveAllTranslations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllTranslations();

        /// <summary>
        /// Interface-side DeleteTranslation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteTranslation([In] int Index);

        /// <summary>
        /// Interface-side AddTranslation. Both strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddTranslation([In, MarshalAs(UnmanagedType.BStr)] string OriginalString, [In, MarshalAs(UnmanagedType.BStr)] string ReplacementString);

        /// <summary>
        /// Stays a method here too, unlike the property-based counts around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.TranslationCount();

        /// <summary>
        /// Interface-side GetTranslationOriginalString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotCustomX.GetTranslationOriginalString([In] int Index);

        /// <summary>
        /// Interface-side GetTranslationReplacementString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotCustomX.GetTranslationReplacementString([In] int Index);

        /// <summary>
        /// Read-only label count, available only through IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.LabelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side AddLabel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddLabel();

        /// <summary>
        /// Interface-side DeleteLabel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteLabel([In] int Index);

        /// <summary>
        /// Interface-side RemoveAllLabels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllLabels();

        /// <summary>
        /// Interface-side GetBytesJPEG. The object result still needs a cast to the type the
        /// VARIANT holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        extern object IiPlotCustomX.GetBytesJPEG([In] int Compression, [In] bool Progressive);

        /// <summary>
        /// Interface-side GetObjectPointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetObjectPointer();

        /// <summary>
        /// Bool flag crossing as the COM boolean. Its name ties it to the properties-file calls,
        /// but no managed code links them.
        /// </summary>
        extern bool IiPlotCustomX.OptionSaveAllProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Same IFontDisp marshaling as TitleFont. It needs an OLE font object, not a
        /// System.Drawing.Font.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.HintsFont
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// OLE_COLOR value for hint text, in the same 0x00BBGGRR layout.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.HintsFontColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Default font for annotations, marshaled as IFontDisp like the other font properties.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotCustomX.AnnotationDefaultFont
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// OLE_COLOR for the annotation default font.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultFontColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Enum-typed as TxBrushStyle and marshaled as its integer value.
        /// </summary>
        extern TxBrushStyle IiPlotCustomX.AnnotationDefaultBrushStlye
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// OLE_COLOR for the annotation default brush. A value of 0x00FFFFFF is white.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultBrushColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Enum-typed as TxPenStyle and marshaled as its integer value.
        /// </summary>
        extern TxPenStyle IiPlotCustomX.AnnotationDefaultPenStlye
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// OLE_COLOR for the annotation default pen.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.AnnotationDefaultPenColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Int width for the annotation default pen, with no managed range check.
        /// </summary>
        extern int IiPlotCustomX.AnnotationDefaultPenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Int size exposed through the interface only. Setting it is a native call and does not
        /// touch any managed container's layout.
        /// </summary>
        extern int IiPlotCustomX.Width
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Height counterpart of Width, also an int.
        /// </summary>
        extern int IiPlotCustomX.Height
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Bool flag with a name related to UserCanEditObjects; each is set on its own.
        /// </summary>
        extern bool IiPlotCustomX.UserCanAddRemoveChannels
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Interface-side SaveAnnotationsToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveAnnotationsToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side LoadAnnotationsFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.LoadAnnotationsFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Interface-side iPaintToDC. The DC is still a handle carried as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        /// <summary>
        /// Visibility through the interface. As a native property, it is separate from any Visible
        /// on a managed host control.
        /// </summary>
        extern bool IiPlotCustomX.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Bool flag forwarded to the native object, separate from any managed Enabled.
        /// </summary>
        extern bool IiPlotCustomX.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed as TxiPlotFormStyle. Its name ties it to ShowPropertyEditor.
        /// </summary>
        extern TxiPlotFormStyle IiPlotCustomX.EditorFormStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed as TxiPlotExportFormat. It is the only format-related member tied by name to
        /// CopyToClipBoard.
        /// </summary>
        extern TxiPlotExportFormat IiPlotCustomX.CopyToClipBoardFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// BSTR name in the print group, settable in both directions.
        /// </summary>
        extern string IiPlotCustomX.PrintDocumentName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Interface-side ImageListClear.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ImageListClear([In] int ImageListIndex);

        /// <summary>
        /// Interface-side ImageListLoadFromResourceID. Instance is still a uint module handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ImageListLoadFromResourceID([In] int ImageListIndex, [In] uint Instance, [In] int ResID);

        /// <summary>
        /// Interface-side ImageListLoadFromResourceName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ImageListLoadFromResourceName([In] int ImageListIndex, [In] uint Instance, [In, MarshalAs(UnmanagedType.BStr)] string ResName);

        /// <summary>
        /// BSTR printer name, settable in both directions. A null string goes across as a null
        /// BSTR.
        /// </summary>
        extern string IiPlotCustomX.PrinterName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Bool flag crossing as the COM boolean.
        /// </summary>
        extern bool IiPlotCustomX.ClipAnnotationsToAxes
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The gradient group has four members: this enable flag, a direction enum and start and
        /// stop OLE_COLORs.
        /// </summary>
        extern bool IiPlotCustomX.BackGroundGradientEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed as TxiFillDirection and marshaled as its integer value.
        /// </summary>
        extern TxiFillDirection IiPlotCustomX.BackGroundGradientDirection
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Gradient start color in OLE_COLOR layout. For example, 0x00000000 is black.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundGradientStartColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Gradient stop color. It is set independently of the start color.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotCustomX.BackGroundGradientStopColor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Read-only table count, available only through IiPlotCustomX.
        /// </summary>
        extern int IiPlotCustomX.TableCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side AddTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.AddTable();

        /// <summary>
        /// Interface-side DeleteTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.DeleteTable([In] int Index);

        /// <summary>
        /// Interface-side RemoveAllTables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RemoveAllTables();

        /// <summary>
        /// Interface-side ReCalcLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ReCalcLayout();

        /// <summary>
        /// Interface-side TransferChannelData, with the same four unchecked ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.TransferChannelData([In] int SourceChannelIndex, [In] int DestinationChannelIndex, [In] int StartIndex, [In] int StopIndex);

        /// <summary>
        /// Interface-side ImageListAdd. APicture must still be an IPictureDisp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.ImageListAdd([In] int ImageListIndex, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp APicture);

        /// <summary>
        /// Enum-typed as TxiPlotDataFileColumnSeparator. By name it belongs with the data-file
        /// calls.
        /// </summary>
        extern TxiPlotDataFileColumnSeparator IiPlotCustomX.DataFileColumnSeparator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed as TxiPlotDataFileFormat. It is settable, unlike the LastDataFileName getter.
        /// </summary>
        extern TxiPlotDataFileFormat IiPlotCustomX.DataFileFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Getter only, returning a BSTR converted to a managed string.
        /// </summary>
        extern string IiPlotCustomX.LastPropertiesFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Getter only, in the same form as LastPropertiesFileName.
        /// </summary>
        extern string IiPlotCustomX.LastDataFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Interface-side copies of the later index-by-name lookups start here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetDataViewIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetToolBarIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetToolBarIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLegendIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetLegendIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetAnnotationIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetAnnotationIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetDataCursorIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetDataCursorIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLabelIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetLabelIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLimitIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetLimitIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetTableIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IiPlotCustomX.GetTableIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side copies of the by-name object getters start here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotToolBarX IiPlotCustomX.GetToolBarByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLegendByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLegendX IiPlotCustomX.GetLegendByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetTableByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotTableX IiPlotCustomX.GetTableByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetXAxisByName, returning iPlotAxisX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotAxisX IiPlotCustomX.GetXAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetYAxisByName, returning the same iPlotAxisX type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotAxisX IiPlotCustomX.GetYAxisByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetDataViewByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotDataViewX IiPlotCustomX.GetDataViewByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetDataCursorByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotDataCursorX IiPlotCustomX.GetDataCursorByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLimitByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLimitX IiPlotCustomX.GetLimitByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetLabelByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotLabelX IiPlotCustomX.GetLabelByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetAnnotationByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern iPlotAnnotationX IiPlotCustomX.GetAnnotationByName([In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Interface-side GetBytesPNG. The object result needs a cast to the type it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        extern object IiPlotCustomX.GetBytesPNG([In] int Compression);

        /// <summary>
        /// Interface-side SaveImageToPNG.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Enum-typed as TxiPlotReferenceType. It heads a group of annotation reference defaults.
        /// </summary>
        extern TxiPlotReferenceType IiPlotCustomX.AnnotationDefaultReference
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The four members that follow share the TxiPlotReferenceIndividual enum type, each set on
        /// its own.
        /// </summary>
        extern TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferencePositionX
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Y position member of the TxiPlotReferenceIndividual group.
        /// </summary>
        extern TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferencePositionY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// X size member of the TxiPlotReferenceIndividual group.
        /// </summary>
        extern TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferenceSizeX
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Y size member, the last of the TxiPlotReferenceIndividual group.
        /// </summary>
        extern TxiPlotReferenceIndividual IiPlotCustomX.AnnotationDefaultReferenceSizeY
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Interface-side RefreshLayoutManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.RefreshLayoutManager();

        /// <summary>
        /// Double pair with PrintXStop. No managed check orders the two values.
        /// </summary>
        extern double IiPlotCustomX.PrintXStart
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// Stop counterpart of PrintXStart, also a double.
        /// </summary>
        extern double IiPlotCustomX.PrintXStop
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In]
            set;
        }

        /// <summary>
        /// The paper-size getters come in inch, centimeter and pixel forms, all read-only. The
        /// first two are doubles and the pixel pair are ints.
        /// </summary>
        extern double IiPlotCustomX.PrinterPaperWidthInches
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Height in the inch form.
        /// </summary>
        extern double IiPlotCustomX.PrinterPaperHeightInches
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Width in the centimeter form, read-only.
        /// </summary>
        extern double IiPlotCustomX.PrinterPaperWidthCentimeters
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Height in the centimeter form, read-only.
        /// </summary>
        extern double IiPlotCustomX.PrinterPaperHeightCentimeters
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Width in the pixel form, returned as an int.
        /// </summary>
        extern int IiPlotCustomX.PrinterPaperWidthPixels
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Height in the pixel form, returned as an int.
        /// </summary>
        extern int IiPlotCustomX.PrinterPaperHeightPixels
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface-side PreviewChart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.PreviewChart();

        /// <summary>
        /// Interface-side PrintSizeToFillPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.PrintSizeToFillPage();

        /// <summary>
        /// Interface-side PrintAdjustXSpanToMinutesPerMillimeter. The double argument is passed
        /// through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IiPlotCustomX.PrintAdjustXSpanToMinutesPerMillimeter([In] double MinutesPerMillimeter);

        #endregion
    }
}
