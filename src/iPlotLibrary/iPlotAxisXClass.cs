/*
 * Declares a COM-imported X-axis class whose members have no managed bodies: each extern method
 * marked InternalCall is forwarded by the runtime to the underlying COM object, which picks the
 * member by its DispId. Strings cross the boundary as BSTRs, indexed properties appear as separate
 * get_ and set_ methods, and events come from the interface named in ComSourceInterfaces. The
 * class declares no fields, so it keeps no state of its own.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class Interface of component "iPlotAxisX".
    /// </summary>
    [ComImport()]
    [ClassInterface((short)(0))]
    [TypeLibType(((short)(2)))]
    [Guid("178B6E4E-2135-4145-A159-A7624E3E67F8")]
    [ComSourceInterfaces("iPlotLibrary.IiPlotAxisXEvents\0")]
    public class iPlotAxisXClass : IiPlotAxisX, iPlotAxisX, IiPlotAxisXEvents_Event
    {
        
        /// <summary>
        /// The returned BSTR is marshaled into a managed string, so callers receive a .NET string
        /// rather than a native pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLabelText([In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void NewTrackingData([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void ResetFirstAlign();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void Zoom([In()] double Value);

        /// <summary>
        /// Takes a double position and returns an int, so the result arrives as a whole number of
        /// pixels, while PixelsToPosition goes the other way from an int back to a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int PositionToPixels([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern double PixelsToPosition([In()] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool ValueOnScale([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void UpdateResumeValues();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern double PositionToPercent([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern double PercentToPosition([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void ZoomToFit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void TickListClear();

        /// <summary>
        /// ALabel goes in as a BSTR, and Style uses the same TxiPlotTickType enumeration that
        /// TickListItemStyle reads and writes for each item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern void TickListAdd([In()] double Position, [In()] [MarshalAs(UnmanagedType.BStr)] string ALabel, [In()] TxiPlotTickType Style);

        /// <summary>
        /// This getter and set_TickListItemPosition share DispId 89 because they are the two
        /// accessors of one indexed property, so both must keep the same DispId to stay bound to
        /// the same dispatch member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(89)]
        public virtual extern double get_TickListItemPosition([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(89)]
        public virtual extern void set_TickListItemPosition([In()] int Index, [In()] double Value);

        /// <summary>
        /// Index is passed through unchecked, so any range check is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(90)]
        public virtual extern TxiPlotTickType get_TickListItemStyle([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(90)]
        public virtual extern void set_TickListItemStyle([In()] int Index, [In()] TxiPlotTickType Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void SetMinSpan([In()] double NewMin, [In()] double NewSpan);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void ZoomToFitFast();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCursorText([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLegendText([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern int WidthToPixels([In()] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(800)]
        public virtual extern bool HitTest([In()] int X, [In()] int Y);

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect shows only through the COM
        /// object's state or its events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void DoEditMenuItemClick();
    }
}
