/*
 * Wraps a COM-created XY plot channel object as a .NET class, where all state lives in the COM
 * object and every member is an extern stub that the runtime forwards to it. There are two routes
 * into the same object. The public virtual members carry DispIds and serve as the implicit
 * implementation of any listed interface member with a matching signature. The explicit
 * IiPlotChannelCustomX members are reached only through a reference of that interface type. For
 * example, with c = new iXYPlotChannelXClass(), c.Clear() runs the stub at 38, while
 * ((IiPlotChannelCustomX)c).Clear() runs the stub at 557. Per-point get_/set_ pairs that share one
 * DispId form a single indexed COM property, with get and put both keyed by Index.
 */
namespace iPlotLibrary
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid makes new iXYPlotChannelXClass() ask COM to create the class with
	/// that CLSID, which fails with a COMException if the class is not registered.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// listed interfaces. ComSourceInterfaces takes a list of names, each ended by a null
	/// character, naming the event source interface. Failing HRESULTs from any member below surface
	/// as exceptions, because none uses PreserveSig.
	/// </summary>
	[ComImport, Guid("B7A30DF8-3A76-47E5-9225-D1B6B8A425A7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("iPlotLibrary.IiXYPlotChannelXEvents\0")]
	public class iXYPlotChannelXClass : IiXYPlotChannelX,
										iXYPlotChannelX,
										IiXYPlotChannelXEvents_Event,
										IiPlotChannelCustomX
	{

        /// <summary>
        /// SpecialName marks this as a property accessor rather than an ordinary method; it shares
        /// DispId 31 with set_DataY, so the two are the get and put halves of one indexed property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(31)]
        public virtual extern double get_DataY([In] int Index);

        /// <summary>
        /// The value to store comes after Index, following the COM property-put convention where
        /// the new value is the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(31)]
        public virtual extern void set_DataY([In] int Index, [In] double Value);

        /// <summary>
        /// Getter half of indexed property DispId 32; reads a flag per Index from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(32)]
        public virtual extern bool get_DataNull([In] int Index);

        /// <summary>
        /// Setter half of DispId 32, with the same Index as get_DataNull; the bool crosses as a COM
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(32)]
        public virtual extern void set_DataNull([In] int Index, [In] bool Value);

        /// <summary>
        /// Takes both coordinates by value; the int result comes straight back from the COM object,
        /// and no index bookkeeping happens on the .NET side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int AddXY([In] double X, [In] double Y);

        /// <summary>
        /// Public route to the clearing call; the explicit IiPlotChannelCustomX.Clear at 557 is a
        /// separate stub reached only through the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void Clear();

        /// <summary>
        /// FileName is converted to a BSTR for the call and freed afterwards; a null string goes
        /// across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Counterpart of SavePropertiesToFile, with the same BSTR conversion of FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Same file-name marshaling as the property save; this call is separate from
        /// SavePropertiesToFile and has its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// ClearPreviousData is passed as a second by-value argument; the COM object decides what
        /// to do with existing points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ClearPreviousData);

        /// <summary>
        /// Append crosses as a VARIANT_BOOL; nothing on the .NET side keeps track of whether
        /// logging is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void LogActivate([In] bool Append);

        /// <summary>
        /// Takes no arguments; the matching read-only LoggingActive flag is reachable only through
        /// IiPlotChannelCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void LogDeactivate();

        /// <summary>
        /// The six statistics getters use consecutive DispIds 55 to 60 and take no arguments, so
        /// each returns one double computed by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern double GetXMin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern double GetXMax();

        /// <summary>
        /// Returns a double with no Index, so it covers the channel as a whole rather than a single
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern double GetXMean();

        /// <summary>
        /// Y counterpart of GetXMin, at DispId 58.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern double GetYMin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern double GetYMax();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern double GetYMean();

        /// <summary>
        /// Indexed getter for DispId 61, paired with set_DataMarkerShow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(61)]
        public virtual extern bool get_DataMarkerShow([In] int Index);

        /// <summary>
        /// Setter half of DispId 61; Value follows Index as in the other put accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(61)]
        public virtual extern void set_DataMarkerShow([In] int Index, [In] bool Value);

        /// <summary>
        /// The enum return crosses as its underlying integer, so a value the enum does not name can
        /// still come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(62)]
        public virtual extern TxiPlotMarkerStyle get_DataMarkerStyle([In] int Index);

        /// <summary>
        /// Setter half of DispId 62; the enum is sent as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(62)]
        public virtual extern void set_DataMarkerStyle([In] int Index, [In] TxiPlotMarkerStyle Value);

        /// <summary>
        /// Each object is marshaled as a VARIANT, so passing new double[] { 1, 2, 3 } sends a
        /// VARIANT that holds a one-dimensional SAFEARRAY of three doubles; the X and Y arrays
        /// travel as two separate VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void AddXYArrays([In, MarshalAs(UnmanagedType.Struct)] object XData, [In, MarshalAs(UnmanagedType.Struct)] object YData);

        /// <summary>
        /// Indexed getter for DispId 70, a third per-point flag alongside DataNull (32) and
        /// DataMarkerShow (61).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(70)]
        public virtual extern bool get_DataEmpty([In] int Index);

        /// <summary>
        /// Setter half of DispId 70.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(70)]
        public virtual extern void set_DataEmpty([In] int Index, [In] bool Value);

        /// <summary>
        /// Public route at DispId 82; the explicit interface copy is at 727.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void OPCActivate();

        /// <summary>
        /// Public route at DispId 83, paired in name with OPCActivate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void OPCDeactivate();

        /// <summary>
        /// Size is a plain int passed by value; this stub does no range checking on the .NET side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void DeletePoints([In] int Size);

        /// <summary>
        /// Unlike AddXYArrays, this takes a single VARIANT, so both coordinates must come packed
        /// into one value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void AddXYArray([In, MarshalAs(UnmanagedType.Struct)] object Data);

        /// <summary>
        /// ComAliasName only records that the COM type is OLE_COLOR; the value still crosses as a
        /// plain 32-bit uint with no conversion to a .NET color type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(104)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataTraceLineColor([In] int Index);

        /// <summary>
        /// Setter half of DispId 104; the uint is passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(104)]
        public virtual extern void set_DataTraceLineColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);

        /// <summary>
        /// Indexed getter for DispId 105, a per-point line width as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(105)]
        public virtual extern int get_DataTraceLineWidth([In] int Index);

        /// <summary>
        /// Setter half of DispId 105.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(105)]
        public virtual extern void set_DataTraceLineWidth([In] int Index, [In] int Value);

        /// <summary>
        /// Indexed getter for DispId 106; the style enum crosses as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(106)]
        public virtual extern TxiPlotLineStyle get_DataTraceLineStyle([In] int Index);

        /// <summary>
        /// Setter half of DispId 106.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(106)]
        public virtual extern void set_DataTraceLineStyle([In] int Index, [In] TxiPlotLineStyle Value);

        /// <summary>
        /// Indexed getter for DispId 107.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(107)]
        public virtual extern int get_DataMarkerSize([In] int Index);

        /// <summary>
        /// Setter half of DispId 107.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(107)]
        public virtual extern void set_DataMarkerSize([In] int Index, [In] int Value);

        /// <summary>
        /// Same OLE_COLOR-as-uint handling as the trace line color, keyed by Index at DispId 108.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(108)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataMarkerPenColor([In] int Index);

        /// <summary>
        /// Setter half of DispId 108.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(108)]
        public virtual extern void set_DataMarkerPenColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);

        /// <summary>
        /// Indexed getter for DispId 109, returning a TxPenStyle integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(109)]
        public virtual extern TxPenStyle get_DataMarkerPenStyle([In] int Index);

        /// <summary>
        /// Setter half of DispId 109.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(109)]
        public virtual extern void set_DataMarkerPenStyle([In] int Index, [In] TxPenStyle Value);

        /// <summary>
        /// Indexed getter for DispId 110.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(110)]
        public virtual extern int get_DataMarkerPenWidth([In] int Index);

        /// <summary>
        /// Setter half of DispId 110.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(110)]
        public virtual extern void set_DataMarkerPenWidth([In] int Index, [In] int Value);

        /// <summary>
        /// Brush color per point at DispId 111, carried as a raw uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(111)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataMarkerBrushColor([In] int Index);

        /// <summary>
        /// Setter half of DispId 111.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(111)]
        public virtual extern void set_DataMarkerBrushColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);

        /// <summary>
        /// Indexed getter for DispId 112, returning a TxBrushStyle integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(112)]
        public virtual extern TxBrushStyle get_DataMarkerBrushStyle([In] int Index);

        /// <summary>
        /// Setter half of DispId 112.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(112)]
        public virtual extern void set_DataMarkerBrushStyle([In] int Index, [In] TxBrushStyle Value);

        /// <summary>
        /// The returned BSTR is copied into a .NET string, and the marshaler frees the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(133)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DataMarkerCharacter([In] int Index);

        /// <summary>
        /// Value is converted to a BSTR for the put; a null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(133)]
        public virtual extern void set_DataMarkerCharacter([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// DispId 150 has only this getter, so from this class the value is read-only, unlike the
        /// writable DataMarkerShow at 61.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(150)]
        public virtual extern bool get_DataMarkerShowing([In] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing; any recalculated values must be read back
        /// afterwards, for example through the Running properties on IiPlotChannelCustomX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(155)]
        public virtual extern void ReCalcRunningMinMaxMean();

        /// <summary>
        /// The four draw-limit getters (DispIds 156 to 159) each have a distinct DispId and no
        /// setter, so all four are read-only per Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(156)]
        public virtual extern double get_DataXDrawMax([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(157)]
        public virtual extern double get_DataXDrawMin([In] int Index);

        /// <summary>
        /// Y counterpart of get_DataXDrawMax.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(158)]
        public virtual extern double get_DataYDrawMax([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(159)]
        public virtual extern double get_DataYDrawMin([In] int Index);

        /// <summary>
        /// Value goes in as a double and comes back as a BSTR turned into a .NET string; the
        /// formatting itself is done by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXValueText([In] double Value);

        /// <summary>
        /// Y counterpart of GetXValueText, with the same string marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetYValueText([In] double Value);

        /// <summary>
        /// X, Y, Empty and Null are passed by reference, marshaled both in and out, so the caller's
        /// starting values are sent along and then replaced by the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(162)]
        public virtual extern void GetXYEmptyNull([In] int Index, [In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref bool Empty, [In, Out] ref bool Null);

        /// <summary>
        /// The three OPC suspend/resume calls take no arguments and return nothing, so the .NET
        /// side keeps no record of whether updates are suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(164)]
        public virtual extern void OPCActivateSuspend();

        /// <summary>
        /// Resume call at DispId 165; the matching suspend is at 299.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(165)]
        public virtual extern void OPCUpdateResume();

        /// <summary>
        /// Suspend counterpart of OPCUpdateResume.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(166)]
        public virtual extern void OPCUpdateSuspend();

        /// <summary>
        /// X and Y here are ints, unlike the double data coordinates used by AddXY, and the bool
        /// result comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(800)]
        public virtual extern bool HitTest([In] int X, [In] int Y);

        /// <summary>
        /// No arguments, so it acts only on state held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void DoEditMenuItemClick();

        /// <summary>
        /// Returns an int like AddXY but takes no coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int AddNull();

        /// <summary>
        /// Companion of AddNull at DispId 25; the two return values come from the COM object and
        /// are not tracked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int AddEmpty();

        /// <summary>
        /// From here on the members are explicit IiPlotChannelCustomX implementations with no
        /// DispId of their own; they are only reachable by casting to that interface, and each get
        /// or set forwards to the same COM object as the public members.
        /// </summary>
        extern string IiPlotChannelCustomX.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool property with both accessors; the set crosses as a VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotChannelCustomX.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Both accessors marshal through BSTR, as Name does.
        /// </summary>
        extern string IiPlotChannelCustomX.TitleText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ComAliasName on the property and on each accessor records OLE_COLOR for the type
        /// library; the stored value is still a raw uint.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        extern bool IiPlotChannelCustomX.VisibleInLegend
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An int property with both accessors; no limits are enforced on the .NET side.
        /// </summary>
        extern int IiPlotChannelCustomX.RingBufferSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.TraceVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Channel-wide line style, distinct from the per-point
        /// get_DataTraceLineStyle/set_DataTraceLineStyle pair, which takes an Index.
        /// </summary>
        extern TxiPlotLineStyle IiPlotChannelCustomX.TraceLineStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int IiPlotChannelCustomX.TraceLineWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.MarkersVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Channel-wide marker size; per-point sizes go through get_DataMarkerSize and
        /// set_DataMarkerSize instead.
        /// </summary>
        extern int IiPlotChannelCustomX.MarkersSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern TxiPlotMarkerStyle IiPlotChannelCustomX.MarkersStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersPenColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// One of two UseChannelColor flags, together with MarkersBrushUseChannelColor; each is
        /// read and written independently.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersPenUseChannelColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern TxPenStyle IiPlotChannelCustomX.MarkersPenStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int IiPlotChannelCustomX.MarkersPenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersBrushColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        extern bool IiPlotChannelCustomX.MarkersBrushUseChannelColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern TxBrushStyle IiPlotChannelCustomX.MarkersBrushStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The axis names are strings marshaled as BSTR in both directions.
        /// </summary>
        extern string IiPlotChannelCustomX.XAxisName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IiPlotChannelCustomX.YAxisName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IiPlotChannelCustomX.XAxisTrackingEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.YAxisTrackingEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Unlike the read-only statistics below, Count has a setter, so callers can write it as
        /// well as read it.
        /// </summary>
        extern int IiPlotChannelCustomX.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Indexer with a single int Index; callers write ((IiPlotChannelCustomX)c)[i], since the
        /// indexer is not visible on the class itself.
        /// </summary>
        extern double IiPlotChannelCustomX.this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Interface copy of AddXY; calls through IiPlotChannelCustomX land here rather than on the
        /// public virtual AddXY at 34.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IiPlotChannelCustomX.AddXY([In] double X, [In] double Y);

        /// <summary>
        /// Interface copy of Clear, the counterpart of the public stub at 38.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.SaveDataToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Same argument order as the public LoadDataFromFile: file name first, then the
        /// ClearPreviousData flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LoadDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ClearPreviousData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LogActivate([In] bool Append);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LogDeactivate();

        /// <summary>
        /// Read-write string; LogActivate and LogDeactivate take no file name, so this is the only
        /// place a log file name is passed in.
        /// </summary>
        extern string IiPlotChannelCustomX.LogFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern int IiPlotChannelCustomX.LogBufferSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Getter only, so LoggingActive can be read but not assigned through this interface.
        /// </summary>
        extern bool IiPlotChannelCustomX.LoggingActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface copies of the six statistics getters, matching the public ones at 66 to 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMax();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMean();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMax();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMean();

        /// <summary>
        /// Channel-wide bool that sits beside the per-point marker setters.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersAllowIndividual
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.PopupEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.AddXYArrays([In, MarshalAs(UnmanagedType.Struct)] object XData, [In, MarshalAs(UnmanagedType.Struct)] object YData);

        /// <summary>
        /// Marshaled as a VARIANT in both directions, so Tag can hold any automation-compatible
        /// value, such as a number, string or interface.
        /// </summary>
        extern object IiPlotChannelCustomX.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// RunningYMin, RunningYMax and RunningYMean have only getters and cannot be assigned from
        /// .NET.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningYMin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IiPlotChannelCustomX.RunningYMax
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IiPlotChannelCustomX.RunningYMean
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The OPC connection settings (computer, server, item, group) are strings marshaled as
        /// BSTR; they are only reachable through this interface.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCComputerName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IiPlotChannelCustomX.OPCServerName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IiPlotChannelCustomX.OPCItemName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// An int property with both accessors.
        /// </summary>
        extern int IiPlotChannelCustomX.OPCUpdateRate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.OPCAutoConnect
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCActivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCDeactivate();

        /// <summary>
        /// DrawStartIndex and DrawStopIndex are read-only ints.
        /// </summary>
        extern int IiPlotChannelCustomX.DrawStartIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IiPlotChannelCustomX.DrawStopIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write int.
        /// </summary>
        extern int IiPlotChannelCustomX.MarkersTurnOffLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.DeletePoints([In] int Size);

        /// <summary>
        /// Read-write enum, marshaled as its underlying integer.
        /// </summary>
        extern TxiPlotDataStyle IiPlotChannelCustomX.DataStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// DataPointSize, MaxDataPoints, Capacity and MemoryUsed are all getter-only ints.
        /// </summary>
        extern int IiPlotChannelCustomX.DataPointSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IiPlotChannelCustomX.MaxDataPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IiPlotChannelCustomX.Capacity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IiPlotChannelCustomX.MemoryUsed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface copy of AddXYArray, taking one VARIANT just like the public version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.AddXYArray([In, MarshalAs(UnmanagedType.Struct)] object Data);

        /// <summary>
        /// Read-write int.
        /// </summary>
        extern int IiPlotChannelCustomX.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// X counterparts of the running Y statistics; each is a getter only.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningXMin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IiPlotChannelCustomX.RunningXMax
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IiPlotChannelCustomX.RunningXMean
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The data-cursor text and value properties are read-only: two strings from BSTR and two
        /// doubles.
        /// </summary>
        extern string IiPlotChannelCustomX.DataCursorXText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IiPlotChannelCustomX.DataCursorYText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double IiPlotChannelCustomX.DataCursorXValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IiPlotChannelCustomX.DataCursorYValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only enum, returned as its underlying integer.
        /// </summary>
        extern TxiPlotDataPointStatus IiPlotChannelCustomX.DataCursorStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write bool.
        /// </summary>
        extern bool IiPlotChannelCustomX.UserSelected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Passed as a COM interface pointer; the getter hands back a runtime-callable wrapper
        /// around the font object, not a .NET Font.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotChannelCustomX.MarkersFont
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// Font color as a raw OLE_COLOR uint, set separately from the font object itself.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersFontColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Interface copy of ReCalcRunningMinMaxMean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.ReCalcRunningMinMaxMean();

        /// <summary>
        /// Interface copies of the value-to-text calls, with the same BSTR return marshaling as the
        /// public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotChannelCustomX.GetXValueText([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IiPlotChannelCustomX.GetYValueText([In] double Value);

        /// <summary>
        /// Same marshaling as the public GetXYEmptyNull: X, Y, Empty and Null are ref parameters
        /// that come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.GetXYEmptyNull([In] int Index, [In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref bool Empty, [In, Out] ref bool Null);

        /// <summary>
        /// Read-write BSTR string, alongside the other OPC name properties.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCGroupName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Interface copies of the three OPC suspend/resume calls at 291 to 299.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCActivateSuspend();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCUpdateResume();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCUpdateSuspend();

        /// <summary>
        /// OPCActive and OPCQualityGood are getter-only bools.
        /// </summary>
        extern bool IiPlotChannelCustomX.OPCActive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IiPlotChannelCustomX.OPCQualityGood
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface copy of HitTest, with the same int X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IiPlotChannelCustomX.HitTest([In] int X, [In] int Y);

        extern bool IiPlotChannelCustomX.UserCanMoveDataPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-write enum, related by name to the UserCanMoveDataPoints flag above; the two are
        /// set independently.
        /// </summary>
        extern TxiPlotChannelDataPointMoveStyle IiPlotChannelCustomX.UserCanMoveDataPointsStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Interface copy of DoEditMenuItemClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.DoEditMenuItemClick();

        /// <summary>
        /// The remaining bool flags (ClipToAxes, UserCanEdit, CanFocus, ShowDataPointHints) are
        /// plain read-write properties.
        /// </summary>
        extern bool IiPlotChannelCustomX.ClipToAxes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.UserCanEdit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IiPlotChannelCustomX.CanFocus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// OPCScalar and OPCOffset are read-write doubles, passed by value with no checks on the
        /// .NET side.
        /// </summary>
        extern double IiPlotChannelCustomX.OPCScalar
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IiPlotChannelCustomX.OPCOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Last member, a read-write bool with the same VARIANT_BOOL marshaling as the other flags.
        /// </summary>
        extern bool IiPlotChannelCustomX.ShowDataPointHints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
