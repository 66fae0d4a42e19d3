#pragma warning disable CS1591

namespace iPlotLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class iPlotChannelXClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EE8186F2-C9FA-4898-A9F9-59353F72AC0E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iPlotLibrary.IiPlotChannelXEvents\0")]
    public class iPlotChannelXClass : object, IiPlotChannelX, iPlotChannelX, IiPlotChannelXEvents_Event, IiPlotChannelCustomX
    {
        /// <summary>
        /// Explicit implementation of the interface's Name property. The getter copies the returned
        /// BSTR into a new managed string. The setter builds a temporary BSTR from the managed
        /// string and releases it after the call, so the COM side never holds .NET string memory.
        /// This class declares no public Name member, so a caller typed as iPlotChannelXClass must
        /// first cast to IiPlotChannelCustomX.
        /// </summary>
        extern string IiPlotChannelCustomX.Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// Visible has no MarshalAs, and a bool in a COM interface member travels as VARIANT_BOOL,
        /// where true is -1 and false is 0. The marshaler does the conversion both ways, so managed
        /// code only ever sees true or false. The In attribute on the setter's value means the
        /// value is copied to the callee and nothing is copied back.
        /// </summary>
        extern bool IiPlotChannelCustomX.Visible { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// TitleText uses the same BSTR marshalling as Name. A null managed string is passed as a
        /// null BSTR pointer, and the COM component decides how to treat it. The setter's string is
        /// only read by the callee because it is marked In.
        /// </summary>
        extern string IiPlotChannelCustomX.TitleText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// ComAliasName only records the type-library alias stdole.OLE_COLOR as metadata; the value
        /// itself is a plain 32-bit uint and is copied unchanged. In the OLE_COLOR convention a
        /// plain RGB colour is laid out as 0x00BBGGRR, so red 255, green 0, blue 0 is 0x000000FF,
        /// which is what System.Drawing.ColorTranslator.ToOle returns for Color.Red.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.Color { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
set; }
        /// <summary>
        /// VisibleInLegend is a read-write VARIANT_BOOL property reached only through
        /// IiPlotChannelCustomX. A read after a write returns whatever the COM object now holds,
        /// not a cached managed copy, because this class keeps no fields of its own.
        /// </summary>
        extern bool IiPlotChannelCustomX.VisibleInLegend { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// RingBufferSize is a 32-bit signed int passed by value in both directions. No range check
        /// happens on the managed side, so a zero or negative value reaches the component as is.
        /// Any rejection comes back as a failing HRESULT, which is raised as an exception.
        /// </summary>
        extern int IiPlotChannelCustomX.RingBufferSize { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// TraceVisible is another VARIANT_BOOL property on the interface. Like every member here,
        /// the call goes through the interface's COM method on the wrapped object, found through
        /// QueryInterface by the runtime on first use.
        /// </summary>
        extern bool IiPlotChannelCustomX.TraceVisible { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// TraceLineStyle is typed with the TxiPlotLineStyle enum, which is marshalled as its
        /// underlying integer. The marshaler does not check the value against the enum's named
        /// members, so a cast such as (TxiPlotLineStyle)999 is passed through unchanged for the
        /// component to accept or reject.
        /// </summary>
        extern TxiPlotLineStyle IiPlotChannelCustomX.TraceLineStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// TraceLineWidth is a plain int property with get and set. The interop layer adds no
        /// clamping, so the width the component actually uses is whatever it accepts from this raw
        /// number.
        /// </summary>
        extern int IiPlotChannelCustomX.TraceLineWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersVisible crosses as VARIANT_BOOL like the other flags. It is independent in this
        /// file from MarkersSize, MarkersStyle and the pen and brush members that follow, each of
        /// which is its own COM call.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersVisible { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersSize is an int passed by value, with the setter's argument marked In. Reading it
        /// back costs a full COM call each time, so code reading it in a tight loop pays that cost
        /// on every iteration.
        /// </summary>
        extern int IiPlotChannelCustomX.MarkersSize { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersStyle uses TxiPlotMarkerStyle, which is also the type of get_DataMarkerStyle and
        /// set_DataMarkerStyle further down. Those per-index methods take an Index argument, while
        /// this property takes none.
        /// </summary>
        extern TxiPlotMarkerStyle IiPlotChannelCustomX.MarkersStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersPenColor carries the OLE_COLOR alias on the property, the getter's return and the
        /// setter's value, but all three are plain uint copies. For example, 0x0000FF00 in
        /// 0x00BBGGRR layout is pure green.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersPenColor { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
set; }
        /// <summary>
        /// MarkersPenUseChannelColor is a VARIANT_BOOL property; this file has no logic tying it to
        /// MarkersPenColor or Color. Any such link is kept by the COM component, which sees each
        /// setter as a separate call.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersPenUseChannelColor { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersPenStyle is typed TxPenStyle, the same enum used by the per-index
        /// get_DataMarkerPenStyle and get_DataBarPenStyle methods below. Values are passed as the
        /// enum's integer without validation.
        /// </summary>
        extern TxPenStyle IiPlotChannelCustomX.MarkersPenStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersPenWidth is an int read and written through the interface. Like the other int
        /// properties it is 32 bits on both sides, so no widening or truncation happens in
        /// marshalling.
        /// </summary>
        extern int IiPlotChannelCustomX.MarkersPenWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersBrushColor is another OLE_COLOR uint. Because the C# type is uint rather than
        /// System.Drawing.Color, callers convert explicitly, for example with ColorTranslator.ToOle
        /// to write and ColorTranslator.FromOle to read.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersBrushColor { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
set; }
        /// <summary>
        /// MarkersBrushUseChannelColor mirrors the pen flag above as a separate VARIANT_BOOL
        /// property. Two setters in a row mean two independent COM calls, with no grouping or
        /// transaction between them.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersBrushUseChannelColor { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersBrushStyle is typed TxBrushStyle, shared with get_DataMarkerBrushStyle and
        /// get_DataBarBrushStyle. The enum value is sent as its integer.
        /// </summary>
        extern TxBrushStyle IiPlotChannelCustomX.MarkersBrushStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// XAxisName is a BSTR string property. The managed wrapper does not check that the name
        /// matches any axis; the string is handed over as is, and a mismatch is handled, or
        /// reported as a failing HRESULT, by the component.
        /// </summary>
        extern string IiPlotChannelCustomX.XAxisName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// YAxisName uses the same BSTR get and set marshalling as XAxisName. Each read allocates a
        /// new managed string, so comparing two reads with reference equality is false even when
        /// the text is the same.
        /// </summary>
        extern string IiPlotChannelCustomX.YAxisName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// XAxisTrackingEnabled is a read-write VARIANT_BOOL on the interface. No managed event or
        /// callback is raised when it changes; the only event source this class declares is the
        /// IiPlotChannelXEvents interface named in ComSourceInterfaces.
        /// </summary>
        extern bool IiPlotChannelCustomX.XAxisTrackingEnabled { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// YAxisTrackingEnabled pairs with the X flag above and uses the same VARIANT_BOOL
        /// marshalling, with no managed state in between.
        /// </summary>
        extern bool IiPlotChannelCustomX.YAxisTrackingEnabled { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// Count has both a getter and a setter here, so assigning it is a COM call like any other
        /// property write. What a write does to stored points is decided entirely by the component;
        /// nothing in this class changes or checks the number.
        /// </summary>
        extern int IiPlotChannelCustomX.Count { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// This is the only C# indexer in the class, and being explicit it is reached as
        /// ((IiPlotChannelCustomX)channel)[i]. The Index is passed In by value with no bounds check
        /// on the managed side. An out-of-range index is whatever the component does with it; if it
        /// returns a failing HRESULT, the interop layer raises it as an exception rather than
        /// returning a value.
        /// </summary>
        extern double IiPlotChannelCustomX.this[[System.Runtime.InteropServices.In()] int Index] { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// Interface form of AddXY; the class also has a public AddXY with DispId 34 further down.
        /// Both names can coexist because an explicit implementation does not clash with a
        /// same-named public method. The int result is returned exactly as the component produced
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IiPlotChannelCustomX.AddXY([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y);
        
        /// <summary>
        /// Interface form of Clear; the public Clear with DispId 35 is what a caller typed as this
        /// class will bind to. Neither has managed code, so both go straight to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.Clear();
        
        /// <summary>
        /// FileName is marshalled as a BSTR and nothing on the managed side checks the path.
        /// Missing folders or access errors are only seen if the component reports them as a
        /// failing HRESULT, which then surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// LoadPropertiesFromFile takes the same BSTR file name and mirrors the public method with
        /// DispId 43. Properties read from the file land in the COM object, and because this class
        /// caches nothing there is no stale managed copy to refresh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// SaveDataToFile passes FileName as a BSTR, like the properties-file methods, and has a
        /// public twin with DispId 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.SaveDataToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// LoadDataFromFile passes ClearPreviousData as a VARIANT_BOOL alongside the BSTR file
        /// name. The effect of true versus false on existing points is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LoadDataFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] bool ClearPreviousData);
        
        /// <summary>
        /// LogActivate passes Append as VARIANT_BOOL. This file does not make it depend on
        /// LogFileName or LogBufferSize being set first; any required order is enforced, if at all,
        /// by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LogActivate([System.Runtime.InteropServices.In()] bool Append);
        
        /// <summary>
        /// LogDeactivate takes no arguments and has a public twin with DispId 51. The managed side
        /// keeps no logging flag; LoggingActive below reads the state back from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.LogDeactivate();
        /// <summary>
        /// LogFileName is a read-write BSTR property. The string is copied in and out on each call,
        /// so the managed and COM copies are never shared.
        /// </summary>
        extern string IiPlotChannelCustomX.LogFileName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// LogBufferSize is a plain int with get and set, passed by value without managed range
        /// checks.
        /// </summary>
        extern int IiPlotChannelCustomX.LogBufferSize { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// LoggingActive has only a getter, so assigning it through the interface is a compile-time
        /// error. Its value can only change through calls such as LogActivate and LogDeactivate, or
        /// inside the component.
        /// </summary>
        extern bool IiPlotChannelCustomX.LoggingActive { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// GetXMin returns a double straight from the COM call. For a channel with no points the
        /// returned number is whatever the component chooses, because this class adds no
        /// empty-channel handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMin();
        
        /// <summary>
        /// GetXMax is the interface twin of the public method with DispId 56 and, like GetXMin,
        /// takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMax();
        
        /// <summary>
        /// GetXMean returns the component's double unchanged. Any averaging is done by the COM
        /// object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetXMean();
        
        /// <summary>
        /// GetYMin is the Y-axis counterpart of GetXMin and has a public twin with DispId 58.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMin();
        
        /// <summary>
        /// GetYMax returns a double from the component with no managed post-processing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMax();
        
        /// <summary>
        /// GetYMean completes the six Get min, max and mean methods. Each is a separate COM call,
        /// so reading all six makes six round trips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern double IiPlotChannelCustomX.GetYMean();
        /// <summary>
        /// MarkersAllowIndividual is a VARIANT_BOOL property. This file has no code gating the
        /// per-index DataMarker methods on it; any such dependency lives in the component.
        /// </summary>
        extern bool IiPlotChannelCustomX.MarkersAllowIndividual { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// Enabled is read and written through the interface as VARIANT_BOOL, with no managed side
        /// effects.
        /// </summary>
        extern bool IiPlotChannelCustomX.Enabled { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// PopupEnabled is another VARIANT_BOOL property on the interface, passed without
        /// interpretation.
        /// </summary>
        extern bool IiPlotChannelCustomX.PopupEnabled { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means VARIANT. A managed double[] is packed
        /// as a VARIANT holding a SAFEARRAY of doubles (VT_ARRAY | VT_R8), and null becomes
        /// VT_EMPTY. For example, XData new double[] {0, 1, 2} and YData new double[] {5, 6, 7}
        /// each cross as a three-element SAFEARRAY. Matching lengths are not checked on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.AddXYArrays([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData);
        
        /// <summary>
        /// Tag crosses as a VARIANT in both directions. A boxed int goes as VT_I4 and comes back as
        /// a boxed int, a string goes as VT_BSTR, and a COM object reference comes back wrapped in
        /// a runtime callable wrapper.
        /// </summary>
        extern object IiPlotChannelCustomX.Tag { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
set; }
        /// <summary>
        /// RunningYMin is read-only and returns a double. The interface also has
        /// ReCalcRunningMinMaxMean, but this getter itself takes no arguments and performs only a
        /// read call.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningYMin { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// RunningYMax is a get-only double, marshalled by value.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningYMax { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// RunningYMean is a get-only double like the two above; all three are independent COM
        /// calls.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningYMean { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// OPCComputerName is a BSTR string property. The managed code does not validate it or open
        /// any connection when it is set.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCComputerName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// OPCServerName uses the same BSTR get and set marshalling as OPCComputerName.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCServerName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// OPCItemName is a read-write BSTR; each set copies the text into a temporary BSTR that
        /// lives only for the call.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCItemName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// OPCUpdateRate is a plain int passed by value with no managed range check, so zero or
        /// negative values reach the component unchanged.
        /// </summary>
        extern int IiPlotChannelCustomX.OPCUpdateRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// OPCAutoConnect is a VARIANT_BOOL property. Nothing in this file calls OPCActivate in
        /// response to it.
        /// </summary>
        extern bool IiPlotChannelCustomX.OPCAutoConnect { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// OPCActivate takes no arguments and has a public twin with DispId 82. Its effect on
        /// OPCActive, read below, is observed only by reading that property back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCActivate();
        
        /// <summary>
        /// OPCDeactivate is the no-argument counterpart with public DispId 83, and also forwards
        /// straight to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCDeactivate();
        /// <summary>
        /// DrawStartIndex is get-only and returns an int from the component.
        /// </summary>
        extern int IiPlotChannelCustomX.DrawStartIndex { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// DrawStopIndex is the get-only partner of DrawStartIndex, also an int. This file keeps no
        /// relation between the two; any ordering is kept by the component.
        /// </summary>
        extern int IiPlotChannelCustomX.DrawStopIndex { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// MarkersTurnOffLimit is a read-write int. Its relation to MarkersVisible is not shown in
        /// this file.
        /// </summary>
        extern int IiPlotChannelCustomX.MarkersTurnOffLimit { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// DeletePoints passes Size as an int by value. Zero, negative or larger-than-Count values
        /// reach the component unchanged, since the wrapper adds no guard. The public twin has
        /// DispId 97.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.DeletePoints([System.Runtime.InteropServices.In()] int Size);
        /// <summary>
        /// DataStyle is typed TxiPlotDataStyle and travels as that enum's integer in both
        /// directions.
        /// </summary>
        extern TxiPlotDataStyle IiPlotChannelCustomX.DataStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// DataPointSize is get-only and returns an int.
        /// </summary>
        extern int IiPlotChannelCustomX.DataPointSize { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// MaxDataPoints is get-only; the number comes straight from the component.
        /// </summary>
        extern int IiPlotChannelCustomX.MaxDataPoints { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// Capacity is a get-only int. This class does not compare it with Count or MaxDataPoints.
        /// </summary>
        extern int IiPlotChannelCustomX.Capacity { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// MemoryUsed is a get-only int reported by the component; it is not the managed memory of
        /// this wrapper.
        /// </summary>
        extern int IiPlotChannelCustomX.MemoryUsed { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// AddXYArray takes a single object marshalled as a VARIANT, unlike AddXYArrays, which
        /// takes two. A managed array inside it becomes a SAFEARRAY; for example, a double[3, 2]
        /// becomes a two-dimensional SAFEARRAY. How the component reads its layout is decided on
        /// the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.AddXYArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// Layer is a read-write int with no managed bounds.
        /// </summary>
        extern int IiPlotChannelCustomX.Layer { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// RunningXMin is get-only like the RunningY values and returns a double.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningXMin { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// RunningXMax is a get-only double from the component.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningXMax { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// RunningXMean is the last of the running X getters and is also read-only.
        /// </summary>
        extern double IiPlotChannelCustomX.RunningXMean { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// DataCursorXText is get-only and returns a BSTR copied into a managed string, so each
        /// read gives a new string object.
        /// </summary>
        extern string IiPlotChannelCustomX.DataCursorXText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; }
        /// <summary>
        /// DataCursorYText is the Y counterpart, also get-only and marshalled from BSTR.
        /// </summary>
        extern string IiPlotChannelCustomX.DataCursorYText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; }
        /// <summary>
        /// DataCursorXValue returns a double; it is read through a separate call from
        /// DataCursorXText, so the two can differ if the cursor moves between the calls.
        /// </summary>
        extern double IiPlotChannelCustomX.DataCursorXValue { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// DataCursorYValue is a get-only double read in its own COM call.
        /// </summary>
        extern double IiPlotChannelCustomX.DataCursorYValue { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// DataCursorStatus is get-only and typed TxiPlotDataPointStatus, received as that enum's
        /// integer.
        /// </summary>
        extern TxiPlotDataPointStatus IiPlotChannelCustomX.DataCursorStatus { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// UserSelected is a read-write VARIANT_BOOL property on the interface.
        /// </summary>
        extern bool IiPlotChannelCustomX.UserSelected { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// MarkersFont is marshalled as a COM interface pointer (UnmanagedType.Interface) typed
        /// stdole.IFontDisp. Reading it gives a runtime callable wrapper around the component's
        /// font object. Writing needs an object that implements IFontDisp; a System.Drawing.Font
        /// does not.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IiPlotChannelCustomX.MarkersFont { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
set; }
        /// <summary>
        /// MarkersFontColor is an OLE_COLOR uint. For example, 0x00FFFFFF is white in 0x00BBGGRR
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        extern uint IiPlotChannelCustomX.MarkersFontColor { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
set; }
        /// <summary>
        /// ReCalcRunningMinMaxMean takes no arguments, returns nothing and has a public twin with
        /// DispId 155. The running values are read separately through the RunningX and RunningY
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.ReCalcRunningMinMaxMean();
        
        /// <summary>
        /// GetXValueText sends a double In and returns a BSTR, which the marshaler copies into a
        /// managed string and then frees. The formatting is done entirely by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IiPlotChannelCustomX.GetXValueText([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// GetYValueText is the Y counterpart with the same double-in, BSTR-out marshalling; its
        /// public twin has DispId 161.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IiPlotChannelCustomX.GetYValueText([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// In GetXYEmptyNull, X, Y, Empty and Null are marked In and Out, so the point's values
        /// are written back to the caller. Because they are ref parameters, they must be
        /// initialised before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.GetXYEmptyNull([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double X, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double Y, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Empty, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Null);
        /// <summary>
        /// OPCGroupName is a read-write BSTR like the other OPC name properties.
        /// </summary>
        extern string IiPlotChannelCustomX.OPCGroupName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
set; }
        /// <summary>
        /// OPCActivateSuspend is a no-argument call with a public twin, DispId 164. This file sets
        /// no order between it and OPCUpdateResume or OPCUpdateSuspend.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCActivateSuspend();
        
        /// <summary>
        /// OPCUpdateResume takes no arguments and forwards straight to the component, keeping no
        /// managed suspended flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCUpdateResume();
        
        /// <summary>
        /// OPCUpdateSuspend is the no-argument counterpart of OPCUpdateResume, with public DispId
        /// 166.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.OPCUpdateSuspend();
        /// <summary>
        /// OPCActive is get-only, so its value is changed only through the OPC methods or inside
        /// the component.
        /// </summary>
        extern bool IiPlotChannelCustomX.OPCActive { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// OPCQualityGood is a get-only VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotChannelCustomX.OPCQualityGood { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; }
        /// <summary>
        /// HitTest passes X and Y as ints by value and returns a VARIANT_BOOL mapped to bool. What
        /// coordinate space they are in is set by the component. The public twin has DispId 800.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IiPlotChannelCustomX.HitTest([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        /// <summary>
        /// UserCanMoveDataPoints is a read-write VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotChannelCustomX.UserCanMoveDataPoints { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// UserCanMoveDataPointsStyle is typed TxiPlotChannelDataPointMoveStyle and passed as that
        /// enum's integer.
        /// </summary>
        extern TxiPlotChannelDataPointMoveStyle IiPlotChannelCustomX.UserCanMoveDataPointsStyle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// DoEditMenuItemClick takes no arguments and has a public twin with DispId 202. Calling it
        /// is an ordinary COM call from code; nothing here ties it to a menu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IiPlotChannelCustomX.DoEditMenuItemClick();
        /// <summary>
        /// ClipToAxes is a read-write VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotChannelCustomX.ClipToAxes { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// UserCanEdit is a read-write VARIANT_BOOL on the interface.
        /// </summary>
        extern bool IiPlotChannelCustomX.UserCanEdit { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// CanFocus is a read-write VARIANT_BOOL.
        /// </summary>
        extern bool IiPlotChannelCustomX.CanFocus { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// OPCScalar is a read-write double passed by value; no managed arithmetic uses it.
        /// </summary>
        extern double IiPlotChannelCustomX.OPCScalar { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// OPCOffset is a read-write double next to OPCScalar. The wrapper does not combine the
        /// two; any use of them is in the component.
        /// </summary>
        extern double IiPlotChannelCustomX.OPCOffset { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        /// <summary>
        /// ShowDataPointHints is the last interface property in this class, a read-write
        /// VARIANT_BOOL. The public DispId methods that follow are reached on the class type
        /// itself, separate from these explicit interface members.
        /// </summary>
        extern bool IiPlotChannelCustomX.ShowDataPointHints { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: System.Runtime.InteropServices.In()]
set; }
        
        // Method "get_DataY(int Index)" has dispid of 
        // 0x0000001f with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern double get_DataY([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataY(int Index, double Value)" has dispid of 
        // 0x0000001f with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void set_DataY([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataNull(int Index)" has dispid of 
        // 0x00000020 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern bool get_DataNull([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataNull(int Index, bool Value)" has dispid of 
        // 0x00000020 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void set_DataNull([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value) ;
        
        // Method "AddXY(double X, double Y)" has dispid of 
        // 0x00000022 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int AddXY([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y) ;
        
        // Method "Clear()" has dispid of 
        // 0x00000023 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void Clear() ;
        
        // Method "SavePropertiesToFile(string FileName)" has dispid of 
        // 0x0000002a with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName) ;
        
        // Method "LoadPropertiesFromFile(string FileName)" has dispid of 
        // 0x0000002b with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName) ;
        
        // Method "SaveDataToFile(string FileName)" has dispid of 
        // 0x0000002c with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void SaveDataToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName) ;
        
        // Method "LoadDataFromFile(string FileName, bool ClearPreviousData)" has dispid of 
        // 0x0000002d with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void LoadDataFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] bool ClearPreviousData) ;
        
        // Method "LogActivate(bool Append)" has dispid of 
        // 0x00000032 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void LogActivate([System.Runtime.InteropServices.In()] bool Append) ;
        
        // Method "LogDeactivate()" has dispid of 
        // 0x00000033 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void LogDeactivate() ;
        
        // Method "GetXMin()" has dispid of 
        // 0x00000037 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern double GetXMin() ;
        
        // Method "GetXMax()" has dispid of 
        // 0x00000038 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern double GetXMax() ;
        
        // Method "GetXMean()" has dispid of 
        // 0x00000039 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern double GetXMean() ;
        
        // Method "GetYMin()" has dispid of 
        // 0x0000003a with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern double GetYMin() ;
        
        // Method "GetYMax()" has dispid of 
        // 0x0000003b with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern double GetYMax() ;
        
        // Method "GetYMean()" has dispid of 
        // 0x0000003c with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern double GetYMean() ;
        
        // Method "get_DataMarkerShow(int Index)" has dispid of 
        // 0x0000003d with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern bool get_DataMarkerShow([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerShow(int Index, bool Value)" has dispid of 
        // 0x0000003d with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void set_DataMarkerShow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value) ;
        
        // Method "get_DataMarkerStyle(int Index)" has dispid of 
        // 0x0000003e with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern TxiPlotMarkerStyle get_DataMarkerStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerStyle(int Index, TxiPlotMarkerStyle Value)" has dispid of 
        // 0x0000003e with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void set_DataMarkerStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxiPlotMarkerStyle Value) ;
        
        // Method "AddXYArrays(object XData, object YData)" has dispid of 
        // 0x00000042 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern void AddXYArrays([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData) ;
        
        // Method "get_DataEmpty(int Index)" has dispid of 
        // 0x00000046 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern bool get_DataEmpty([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataEmpty(int Index, bool Value)" has dispid of 
        // 0x00000046 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void set_DataEmpty([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value) ;
        
        // Method "OPCActivate()" has dispid of 
        // 0x00000052 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void OPCActivate() ;
        
        // Method "OPCDeactivate()" has dispid of 
        // 0x00000053 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void OPCDeactivate() ;
        
        // Method "DeletePoints(int Size)" has dispid of 
        // 0x00000061 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern void DeletePoints([System.Runtime.InteropServices.In()] int Size) ;
        
        // Method "AddXYArray(object Data)" has dispid of 
        // 0x00000067 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void AddXYArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data) ;
        
        // Method "get_DataTraceLineColor(int Index)" has dispid of 
        // 0x00000068 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataTraceLineColor([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataTraceLineColor(int Index, stdole.OLE_COLOR Value)" has dispid of 
        // 0x00000068 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern void set_DataTraceLineColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value) ;
        
        // Method "get_DataTraceLineWidth(int Index)" has dispid of 
        // 0x00000069 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int get_DataTraceLineWidth([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataTraceLineWidth(int Index, int Value)" has dispid of 
        // 0x00000069 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern void set_DataTraceLineWidth([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value) ;
        
        // Method "get_DataTraceLineStyle(int Index)" has dispid of 
        // 0x0000006a with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern TxiPlotLineStyle get_DataTraceLineStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataTraceLineStyle(int Index, TxiPlotLineStyle Value)" has dispid of 
        // 0x0000006a with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern void set_DataTraceLineStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxiPlotLineStyle Value) ;
        
        // Method "get_DataMarkerSize(int Index)" has dispid of 
        // 0x0000006b with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern int get_DataMarkerSize([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerSize(int Index, int Value)" has dispid of 
        // 0x0000006b with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern void set_DataMarkerSize([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value) ;
        
        // Method "get_DataMarkerPenColor(int Index)" has dispid of 
        // 0x0000006c with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataMarkerPenColor([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerPenColor(int Index, stdole.OLE_COLOR Value)" has dispid of 
        // 0x0000006c with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern void set_DataMarkerPenColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value) ;
        
        // Method "get_DataMarkerPenStyle(int Index)" has dispid of 
        // 0x0000006d with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern TxPenStyle get_DataMarkerPenStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerPenStyle(int Index, TxPenStyle Value)" has dispid of 
        // 0x0000006d with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern void set_DataMarkerPenStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxPenStyle Value) ;
        
        // Method "get_DataMarkerPenWidth(int Index)" has dispid of 
        // 0x0000006e with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int get_DataMarkerPenWidth([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerPenWidth(int Index, int Value)" has dispid of 
        // 0x0000006e with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern void set_DataMarkerPenWidth([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value) ;
        
        // Method "get_DataMarkerBrushColor(int Index)" has dispid of 
        // 0x0000006f with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataMarkerBrushColor([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerBrushColor(int Index, stdole.OLE_COLOR Value)" has dispid of 
        // 0x0000006f with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void set_DataMarkerBrushColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value) ;
        
        // Method "get_DataMarkerBrushStyle(int Index)" has dispid of 
        // 0x00000070 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern TxBrushStyle get_DataMarkerBrushStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerBrushStyle(int Index, TxBrushStyle Value)" has dispid of 
        // 0x00000070 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void set_DataMarkerBrushStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxBrushStyle Value) ;
        
        // Method "get_DataMarkerCharacter(int Index)" has dispid of 
        // 0x00000085 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DataMarkerCharacter([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataMarkerCharacter(int Index, string Value)" has dispid of 
        // 0x00000085 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual extern void set_DataMarkerCharacter([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
        
        // Method "get_DataMarkerShowing(int Index)" has dispid of 
        // 0x00000096 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern bool get_DataMarkerShowing([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "ReCalcRunningMinMaxMean()" has dispid of 
        // 0x0000009b with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual extern void ReCalcRunningMinMaxMean() ;
        
        // Method "get_DataXDrawMax(int Index)" has dispid of 
        // 0x0000009c with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        public virtual extern double get_DataXDrawMax([System.Runtime.InteropServices.In()] int Index) ;

        // Method "get_DataXDrawMin(int Index)" has dispid of 
        // 0x0000009d with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        public virtual extern double get_DataXDrawMin([System.Runtime.InteropServices.In()] int Index) ;

        // Method "get_DataYDrawMax(int Index)" has dispid of 
        // 0x0000009e with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        public virtual extern double get_DataYDrawMax([System.Runtime.InteropServices.In()] int Index) ;

        // Method "get_DataYDrawMin(int Index)" has dispid of 
        // 0x0000009f with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        public virtual extern double get_DataYDrawMin([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "GetXValueText(double Value)" has dispid of 
        // 0x000000a0 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXValueText([System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "GetYValueText(double Value)" has dispid of 
        // 0x000000a1 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetYValueText([System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "GetXYEmptyNull(int Index, ref double X, ref double Y, ref bool Empty, ref bool Null)" has dispid of 
        // 0x000000a2 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        public virtual extern void GetXYEmptyNull([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double X, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double Y, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Empty, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Null) ;

        // Method "OPCActivateSuspend()" has dispid of 
        // 0x000000a4 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        public virtual extern void OPCActivateSuspend() ;
        
        // Method "OPCUpdateResume()" has dispid of 
        // 0x000000a5 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        public virtual extern void OPCUpdateResume() ;
        
        // Method "OPCUpdateSuspend()" has dispid of 
        // 0x000000a6 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        public virtual extern void OPCUpdateSuspend() ;
        
        // Method "CalcIndex(double TargetValue)" has dispid of 
        // 0x000000a9 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        public virtual extern int CalcIndex([System.Runtime.InteropServices.In()] double TargetValue) ;
        
        // Method "HitTest(int X, int Y)" has dispid of 
        // 0x00000320 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(800)]
        public virtual extern bool HitTest([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y) ;
        
        // Method "DoEditMenuItemClick()" has dispid of 
        // 0x000000ca with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void DoEditMenuItemClick() ;
        
        // Method "GetYInterpolated(double XValue, ref double YValue)" has dispid of 
        // 0x00000024 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool GetYInterpolated([System.Runtime.InteropServices.In()] double XValue, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double YValue) ;
        
        // Method "AddXNull(double X)" has dispid of 
        // 0x00000025 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern int AddXNull([System.Runtime.InteropServices.In()] double X) ;
        
        // Method "AddYNow(double Y)" has dispid of 
        // 0x00000026 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int AddYNow([System.Runtime.InteropServices.In()] double Y) ;
        
        // Method "AddYElapsedTime(double Y)" has dispid of 
        // 0x00000027 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int AddYElapsedTime([System.Runtime.InteropServices.In()] double Y) ;
        
        // Method "ResetElapsedStartTime()" has dispid of 
        // 0x00000028 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void ResetElapsedStartTime() ;
        
        // Method "AddYElapsedSeconds(double Y)" has dispid of 
        // 0x00000029 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int AddYElapsedSeconds([System.Runtime.InteropServices.In()] double Y) ;
        
        // Method "AddYArray(double XInterval, object YData)" has dispid of 
        // 0x00000043 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void AddYArray([System.Runtime.InteropServices.In()] double XInterval, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData) ;
        
        // Method "AddXEmpty(double X)" has dispid of 
        // 0x00000047 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern int AddXEmpty([System.Runtime.InteropServices.In()] double X) ;
        
        // Method "get_DataBarVisible(int Index)" has dispid of 
        // 0x00000071 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern bool get_DataBarVisible([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarVisible(int Index, bool Value)" has dispid of 
        // 0x00000071 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern void set_DataBarVisible([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value) ;
        
        // Method "get_DataBarReference(int Index)" has dispid of 
        // 0x00000072 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern double get_DataBarReference([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarReference(int Index, double Value)" has dispid of 
        // 0x00000072 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void set_DataBarReference([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataBarWidth(int Index)" has dispid of 
        // 0x00000073 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern double get_DataBarWidth([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarWidth(int Index, double Value)" has dispid of 
        // 0x00000073 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern void set_DataBarWidth([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataBarPenColor(int Index)" has dispid of 
        // 0x00000074 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataBarPenColor([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarPenColor(int Index, stdole.OLE_COLOR Value)" has dispid of 
        // 0x00000074 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern void set_DataBarPenColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value) ;
        
        // Method "get_DataBarPenWidth(int Index)" has dispid of 
        // 0x00000075 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int get_DataBarPenWidth([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarPenWidth(int Index, int Value)" has dispid of 
        // 0x00000075 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern void set_DataBarPenWidth([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value) ;
        
        // Method "get_DataBarPenStyle(int Index)" has dispid of 
        // 0x00000076 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern TxPenStyle get_DataBarPenStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarPenStyle(int Index, TxPenStyle Value)" has dispid of 
        // 0x00000076 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern void set_DataBarPenStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxPenStyle Value) ;
        
        // Method "get_DataBarBrushColor(int Index)" has dispid of 
        // 0x00000077 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DataBarBrushColor([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarBrushColor(int Index, stdole.OLE_COLOR Value)" has dispid of 
        // 0x00000077 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern void set_DataBarBrushColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value) ;
        
        // Method "get_DataBarBrushStyle(int Index)" has dispid of 
        // 0x00000078 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern TxBrushStyle get_DataBarBrushStyle([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataBarBrushStyle(int Index, TxBrushStyle Value)" has dispid of 
        // 0x00000078 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern void set_DataBarBrushStyle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] TxBrushStyle Value) ;
        
        // Method "AddHighLow(double X, double High, double Low, double Open, double Close)" has dispid of 
        // 0x00000091 with invokeKind of INVOKE_FUNC
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        public virtual extern int AddHighLow([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double High, [System.Runtime.InteropServices.In()] double Low, [System.Runtime.InteropServices.In()] double Open, [System.Runtime.InteropServices.In()] double Close) ;
        
        // Method "get_DataHigh(int Index)" has dispid of 
        // 0x00000092 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        public virtual extern double get_DataHigh([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataHigh(int Index, double Value)" has dispid of 
        // 0x00000092 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        public virtual extern void set_DataHigh([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataLow(int Index)" has dispid of 
        // 0x00000093 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual extern double get_DataLow([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataLow(int Index, double Value)" has dispid of 
        // 0x00000093 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual extern void set_DataLow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataOpen(int Index)" has dispid of 
        // 0x00000094 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        public virtual extern double get_DataOpen([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataOpen(int Index, double Value)" has dispid of 
        // 0x00000094 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        public virtual extern void set_DataOpen([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
        
        // Method "get_DataClose(int Index)" has dispid of 
        // 0x00000095 with invokeKind of INVOKE_PROPERTYGET
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        public virtual extern double get_DataClose([System.Runtime.InteropServices.In()] int Index) ;
        
        // Method "set_DataClose(int Index, double Value)" has dispid of 
        // 0x00000095 with invokeKind of INVOKE_PROPERTYPUT
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        public virtual extern void set_DataClose([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value) ;
    }
}
