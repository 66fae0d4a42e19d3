/*
 * Declares COM-imported classes for the iPlot components, so managed code can create each COM
 * object and call its methods. No method has a managed body: each is extern with a
 * runtime-supplied implementation, and calls go through the interop layer to the COM object,
 * matched by DispId. Every class except iPlotLicenseManagerClass also names an event source
 * interface through ComSourceInterfaces, and implements the matching _Event interface, so COM
 * events arrive as .NET events. Constructing one of these classes with new creates the COM object
 * registered under that class's Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iPlotLibrary
{
	/// <summary>
	/// ClassInterface((short) 0) is ClassInterfaceType.None, so no extra class interface is made
	/// and callers use the listed interfaces. The ComSourceInterfaces string is a null-terminated
	/// list that holds a single events interface.
	/// </summary>
	[ComImport, Guid("E19FDFB8-B4F6-4065-BCCF-D37F3E7E4224"), TypeLibType(2), ClassInterface((short) 0), ComSourceInterfaces("iPlotLibrary.IiPlotDataCursorXEvents\0")]
	public class iPlotDataCursorXClass : IiPlotDataCursorX, iPlotDataCursorX, IiPlotDataCursorXEvents_Event
	{
		/// <summary>
		/// HitTest takes X and Y as ints and returns the COM object's bool result. It uses DispId
		/// 800 here and in most classes below; the table class uses 39.
		/// </summary>
		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		[DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();

		/// <summary>
		/// Returns a status value and writes the Y result into YValue. [In, Out] marshals the
		/// caller's value in and the callee's value back, so read YValue only after checking the
		/// returned status. ChannelName travels as a BSTR.
		/// </summary>
		[DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern TxiPlotDataPointStatus GetInterpolatedYValue([In, MarshalAs(UnmanagedType.BStr)] string ChannelName, [In] double XValue, [In, Out] ref double YValue);
	}

	/// <summary>
	/// Same COM import pattern as the data cursor class, with its own Guid and its own events
	/// interface.
	/// </summary>
	[ComImport, TypeLibType(2), ClassInterface((short) 0), Guid("563EBF3A-18B8-4E40-B874-376C1A029DEA"), ComSourceInterfaces("iPlotLibrary.IiPlotDataViewXEvents\0")]
	public class iPlotDataViewXClass : IiPlotDataViewX, iPlotDataViewX, IiPlotDataViewXEvents_Event
	{
		/// <summary>
		/// The four conversions at DispIds 43 to 46 pair int pixel values with double percent
		/// values. Going from double to int and back can lose the fractional part, so a round trip
		/// may not return the starting value.
		/// </summary>
		[DispId(43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double PixelsXToPositionPercent([In] int Value);

		[DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double PixelsYToPositionPercent([In] int Value);

		[DispId(45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int PositionPercentToPixelsX([In] double Value);

		[DispId(46), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int PositionPercentToPixelsY([In] double Value);

		/// <summary>
		/// DoEditMenuItemClick below has DispId 51 in this class and 38 in the data cursor class.
		/// Each class binds to its own id, so they are not interchangeable across interfaces.
		/// </summary>
		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		[DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();
	}

	/// <summary>
	/// Label class: besides hit testing and the edit action, it loads and clears an image on the
	/// COM object.
	/// </summary>
	[ComImport, ComSourceInterfaces("iPlotLibrary.IiPlotLabelXEvents\0"), Guid("77A8681A-E41D-429E-B8CB-361666BA7BEF"), TypeLibType(2), ClassInterface((short) 0)]
	public class iPlotLabelXClass : IiPlotLabelX, iPlotLabelX, IiPlotLabelXEvents_Event
	{
		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		[DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();

		/// <summary>
		/// FileName is passed as a BSTR. Any failure to load is reported by the COM object, which
		/// the interop layer raises as an exception.
		/// </summary>
		[DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ImageLoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ImageClear();
	}

	/// <summary>
	/// Legend class exposes only HitTest and the edit action, here at DispId 59.
	/// </summary>
	[ComImport, TypeLibType(2), Guid("F5D4F2E5-5402-4963-AF49-63DC4208B3C1"), ClassInterface((short) 0), ComSourceInterfaces("iPlotLibrary.IiPlotLegendXEvents\0")]
	public class iPlotLegendXClass : IiPlotLegendX, iPlotLegendX, IiPlotLegendXEvents_Event
	{
		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		[DispId(59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();
	}

	/// <summary>
	/// Has no ComSourceInterfaces and no _Event interface, so unlike the other classes it raises no
	/// events.
	/// </summary>
	[ClassInterface((short) 0), Guid("3EF83CB1-F5C0-4D10-9BBB-5917ED8DC0B6"), TypeLibType(2), ComImport]
	public class iPlotLicenseManagerClass : IiPlotLicenseManager, iPlotLicenseManager
	{
		/// <summary>
		/// Both strings are marshaled as BSTRs and passed to the COM object unchanged. The method
		/// returns nothing, so a rejected string shows up only as a COM error turned into an
		/// exception.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddLicenseString([In, MarshalAs(UnmanagedType.BStr)] string TypeString, [In, MarshalAs(UnmanagedType.BStr)] string LicenseString);
	}

	/// <summary>
	/// Limit class: manages a list of elements on the COM object as well as doing hit tests and the
	/// edit action.
	/// </summary>
	[Guid("9058E673-7D31-466F-A451-006C55792E8D"), ClassInterface((short) 0), ComImport, ComSourceInterfaces("iPlotLibrary.IiPlotLimitXEvents\0"), TypeLibType(2)]
	public class iPlotLimitXClass : IiPlotLimitX, iPlotLimitX, IiPlotLimitXEvents_Event
	{
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ClearAllElements();

		/// <summary>
		/// Adds one band element with a position and upper and lower limits. ClearAllElements at
		/// DispId 10 empties the list, so calls made after it start from no elements.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddBandElement([In] double Position, [In] double UpperLimit, [In] double LowerLimit);

		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();
	}

	/// <summary>
	/// Table class: column and row methods return or take int indexes that the COM object resolves.
	/// </summary>
	[ClassInterface((short) 0), Guid("83CFA75E-8520-4D5E-9EBC-89371304DDB4"), TypeLibType(2), ComSourceInterfaces("iPlotLibrary.IiPlotTableXEvents\0"), ComImport]
	public class iPlotTableXClass : IiPlotTableX, iPlotTableX, IiPlotTableXEvents_Event
	{
		/// <summary>
		/// Returns the int index the COM object gives the new column, which is then usable with
		/// DeleteColumn and get_Column.
		/// </summary>
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddColumn([In, MarshalAs(UnmanagedType.BStr)] string Title);

		[DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveAllColumns();

		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveAllRows();

		[DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteColumn([In] int Index);

		[DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteRow([In] int Index);

		/// <summary>
		/// This is the getter for an indexed property. The return is marshaled as a COM interface
		/// pointer and wrapped for managed use as iPlotTableColumnX.
		/// </summary>
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern iPlotTableColumnX get_Column([In] int Index);

		/// <summary>
		/// Returns the new row's int index, as AddColumn does for columns, for use with DeleteRow.
		/// </summary>
		[DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddRow();

		[DispId(37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();

		/// <summary>
		/// HitTest has DispId 39 in this class rather than 800. Calls still bind by id, so this
		/// member reaches the table's own entry.
		/// </summary>
		[DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);
	}

	/// <summary>
	/// ToolBar class: each DoButtonClick method takes no arguments and returns nothing, acting on
	/// the COM toolbar by its DispId.
	/// </summary>
	[ClassInterface((short) 0), ComImport, ComSourceInterfaces("iPlotLibrary.IiPlotToolBarXEvents\0"), Guid("094E9180-A82A-4C91-A41A-FC0AE54041E7"), TypeLibType(2)]
	public class iPlotToolBarXClass : IiPlotToolBarX, iPlotToolBarX, IiPlotToolBarXEvents_Event
	{
		/// <summary>
		/// TurnOffCursor has its own DispId 17, separate from DoButtonClickCursor at 27.
		/// </summary>
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TurnOffCursor();

		[DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickResume();

		[DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickPause();

		[DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickScrollAxesMode();

		[DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickZoomAxesMode();

		[DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickZoomBox();

		[DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickZoomOut();

		[DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickZoomIn();

		[DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickCursor();

		[DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickEdit();

		[DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickCopy();

		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickSave();

		[DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickPrint();

		[DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickSelect();

		[DispId(46), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoButtonClickPreview();

		/// <summary>
		/// HitTest is declared between the button actions and the edit action, but binding is by
		/// DispId 800, so the order of declaration does not affect which COM member is called.
		/// </summary>
		[DispId(800), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([In] int X, [In] int Y);

		/// <summary>
		/// The edit action in this class is at DispId 47, just after DoButtonClickPreview at 46.
		/// </summary>
		[DispId(47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DoEditMenuItemClick();
	}
}
