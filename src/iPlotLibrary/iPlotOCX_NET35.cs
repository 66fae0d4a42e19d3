/*
 * Declares the managed COM interop surface for an oscilloscope-style ActiveX control. It defines
 * dual interfaces for the time base, toolbar, trigger and main scope objects, a dispatch-only
 * event interface that the control calls on its host, and delegate types that give each event a
 * .NET handler signature. None of these types has a managed body, so every call crosses into the
 * native control through runtime marshaling. Any state or required call order is kept by the
 * control. The DispId values, not member order or names, bind each member to the control's
 * dispatch table.
 */
namespace iPlotLibrary
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  /// <summary>
  /// TypeLibType 4160 combines the FDispatchable and FDual flags, so the control can be reached
  /// both through IDispatch and through its vtable. ComImport with this Guid means the runtime
  /// obtains the interface by QueryInterface.
  /// </summary>
  [TypeLibType((short) 4160)]
  [Guid("0D48A0F3-83E7-49AF-BFE0-20224360258A")]
  [ComImport]
  public interface IiScopeTimeBaseX
  {
    /// <summary>
    /// Text is marshaled as a BSTR. InternalCall marks the method as implemented outside managed
    /// code, here by the COM call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void AddSecPerDiv([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] double Value);
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAllSecPerDiv();
  }

  /// <summary>
  /// Each member takes no arguments and returns nothing, so the host learns of any result only
  /// through the control's own events or state.
  /// </summary>
  [Guid("60629DBD-C879-41E9-9190-799905E2A1F6")]
  [ComImport]
  [TypeLibType((short) 4160)]
  public interface IiScopeToolBarX
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void DoButtonClickCursor();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void DoButtonClickEdit();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void DoButtonClickCopy();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void DoButtonClickSave();
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DoButtonClickPrint();
  }
  [Guid("EDA58ED4-518B-414D-B30C-82D4CCDD9B50")]
  [TypeLibType((short) 4160)]
  [ComImport]
  public interface IiScopeTriggerX
  {
    /// <summary>
    /// This DispId 5 matches the one on AddSecPerDiv without conflict, because DispIds only need to
    /// be unique within one interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void ManualTrigger();
  }

  [Guid("77D77E87-5337-4FE4-B829-DB10FCAA6DBB")]
  [ComImport]
  [TypeLibType((short) 4160)]
  public partial interface IiScopeX
  {
    /// <summary>
    /// DataBlockBegin and DataBlockEnd pass no handle between them, so any pairing is tracked
    /// inside the control rather than by these declarations.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void DataBlockBegin();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DataBlockEnd();
    
    /// <summary>
    /// Nothing checks Channel on the managed side. A failing HRESULT from the control surfaces as
    /// an exception, because these methods do not use PreserveSig.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddChannelData([In] int Channel, [In] double Y);

    /// <summary>
    /// UnmanagedType.Struct marshals the object as a VARIANT, so an array or scalar passed here
    /// arrives wrapped in a VARIANT whose type the control must accept.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddDataBlock([In, MarshalAs(UnmanagedType.Struct)] object Data);

    /// <summary>
    /// The returned int comes from the control; DeleteChannel and AddDataBlockChannel take the same
    /// kind of int index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    int AddChannel();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    void DeleteChannel([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void RemoveAllChannels();

    /// <summary>
    /// -552 is the standard dispatch id for the About box.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-552)]
    void AboutBox();

    [DispId(4200)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetObjectPointer();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    void AddDataBlockChannel([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Data);
    
    [DispId(29)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintDisplay();
    
    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DataBlockClear();
  }

  /// <summary>
  /// InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is FDispatchable alone, so the
  /// control invokes these members by DispId through IDispatch::Invoke. A managed sink must keep
  /// the DispIds as declared.
  /// </summary>
  [TypeLibType((short) 4096)]
  [InterfaceType((short) 2)]
  [Guid("60AA433E-F486-47F8-8FB9-581411FCB871")]
  [ComImport]
  public interface IiScopeXEvents
  {
    /// <summary>
    /// PreserveSig keeps the signature exactly as written, so this void method is not treated as
    /// returning an HRESULT.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnClick();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    void OnDblClick();

    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// Key is in/out, so a sink that changes it hands the new value back to the control when the
    /// call returns.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnKeyPress([In, Out] ref short Key);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void OnKeyDown([In, Out] ref short Key, [In] short Shift);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any exported type library. Each one
    /// mirrors the parameter list of the event method with the same suffix, so a handler can be
    /// attached with matching arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// ref short Key keeps the in/out behaviour of the event, so assigning Key inside a handler is
    /// how a changed value reaches the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiScopeXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    /// <summary>
    /// The Remove handlers receive only the Index of the item being removed.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveAnnotationEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveChannelEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveDataCursorEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveDataViewEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveLegendEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveLimitEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveTableEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveXAxisEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnRemoveYAxisEventHandler([In] int Index);

    /// <summary>
    /// ButtonType, of type TxiPlotToolBarButtonType, arrives together with the Index.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnToolBarButtonClickEventHandler([In] int Index, [In] TxiPlotToolBarButtonType ButtonType);

    /// <summary>
    /// The old and new values arrive together, so a handler can compute the change; OldValue 10 and
    /// NewValue 20 give a change of 10.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnXAxisSpanChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnYAxisMinChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    /// <summary>
    /// The previous and new minimum and span arrive in one call. For example, OldMin 0, OldSpan 10,
    /// NewMin 5 and NewSpan 10 means the range moved from 0–10 to 5–15 with its width unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    /// <summary>
    /// The Finished variant has the same five parameters as the plain MinSpan handler, so a single
    /// method can be attached to both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, 
      [In] double NewMin, [In] double NewSpan);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnYAxisSpanChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnXAxisMinChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    /// <summary>
    /// Same parameter layout as the Y-axis MinSpan handler; the new maximum is NewMin plus NewSpan.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    [ComVisible(false)]
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, 
      [In] double NewMin, [In] double NewSpan);
}
