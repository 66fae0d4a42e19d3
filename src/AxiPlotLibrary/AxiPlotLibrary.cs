/*
 * Declares the handler delegate types for three families of plot and scope control events:
 * IiPlotXEvents, IiScopeXEvents and IiXYPlotXEvents. Each delegate takes an object sender and an
 * event-specific argument object. The delegates hold no state and need no call order; they only
 * fix the signature a subscriber method must have. Every delegate is its own type, so an instance
 * of one can never be assigned to a variable of another without wrapping it in a new delegate.
 * This holds even for same-named events in different families, whose argument types also differ.
 */
using System;
using System.Windows.Forms;
namespace AxiPlotLibrary
{
	#region Delegate for XPlot control
	
	/// <summary>
	/// Every delegate here is marked [Serializable]. When a delegate instance is serialized, its
	/// invocation list and each target object are serialized with it, so subscribing an instance
	/// method of a non-serializable class makes serializing that delegate fail at run time. The
	/// MouseUp group starts here with nine types: channel, data cursor, data point, data view, a
	/// general one, legend, limit, X axis and Y axis.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpChannelEventHandler( object sender, IiPlotXEvents_OnMouseUpChannelEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpDataCursorEventHandler( object sender, IiPlotXEvents_OnMouseUpDataCursorEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpDataPointEventHandler( object sender, IiPlotXEvents_OnMouseUpDataPointEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpDataViewEventHandler( object sender, IiPlotXEvents_OnMouseUpDataViewEvent e );
	/// <summary>
	/// The general MouseUp handler has an argument type of its own, separate from the
	/// element-specific ones around it. Subscribing to an element event does not also subscribe to
	/// this one, and the reverse is also true.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpEventHandler( object sender, IiPlotXEvents_OnMouseUpEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpLegendEventHandler( object sender, IiPlotXEvents_OnMouseUpLegendEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpLimitEventHandler( object sender, IiPlotXEvents_OnMouseUpLimitEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpXAxisEventHandler( object sender, IiPlotXEvents_OnMouseUpXAxisEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseUpYAxisEventHandler( object sender, IiPlotXEvents_OnMouseUpYAxisEvent e );

	/// <summary>
	/// The MouseWheel group has eight types: annotation, channel, data cursor, data view, legend,
	/// limit, X axis and Y axis. None of them shares an argument type with the MouseUp group above.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelAnnotationEventHandler( object sender, IiPlotXEvents_OnMouseWheelAnnotationEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelChannelEventHandler( object sender, IiPlotXEvents_OnMouseWheelChannelEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelDataCursorEventHandler( object sender, IiPlotXEvents_OnMouseWheelDataCursorEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelDataViewEventHandler( object sender, IiPlotXEvents_OnMouseWheelDataViewEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelLegendEventHandler( object sender, IiPlotXEvents_OnMouseWheelLegendEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelLimitEventHandler( object sender, IiPlotXEvents_OnMouseWheelLimitEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelXAxisEventHandler( object sender, IiPlotXEvents_OnMouseWheelXAxisEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnMouseWheelYAxisEventHandler( object sender, IiPlotXEvents_OnMouseWheelYAxisEvent e );

	/// <summary>
	/// The PopupMenu group covers the same eight element kinds as MouseWheel, in the same order. A
	/// handler method written for a MouseWheel element takes a different second parameter type and
	/// does not match these delegates.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuAnnotationEventHandler( object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuChannelEventHandler( object sender, IiPlotXEvents_OnPopupMenuChannelEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuDataCursorEventHandler( object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuDataViewEventHandler( object sender, IiPlotXEvents_OnPopupMenuDataViewEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuLegendEventHandler( object sender, IiPlotXEvents_OnPopupMenuLegendEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuLimitEventHandler( object sender, IiPlotXEvents_OnPopupMenuLimitEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuXAxisEventHandler( object sender, IiPlotXEvents_OnPopupMenuXAxisEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnPopupMenuYAxisEventHandler( object sender, IiPlotXEvents_OnPopupMenuYAxisEvent e );

	/// <summary>
	/// The Remove group has nine types: annotation, channel, data cursor, data view, legend, limit,
	/// table, X axis and Y axis.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveAnnotationEventHandler( object sender, IiPlotXEvents_OnRemoveAnnotationEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveChannelEventHandler( object sender, IiPlotXEvents_OnRemoveChannelEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveDataCursorEventHandler( object sender, IiPlotXEvents_OnRemoveDataCursorEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveDataViewEventHandler( object sender, IiPlotXEvents_OnRemoveDataViewEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveLegendEventHandler( object sender, IiPlotXEvents_OnRemoveLegendEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveLimitEventHandler( object sender, IiPlotXEvents_OnRemoveLimitEvent e );
	/// <summary>
	/// Table occurs in this region only as a Remove event. A handler for it must take
	/// IiPlotXEvents_OnRemoveTableEvent, or a type it converts to, as its second parameter.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveTableEventHandler( object sender, IiPlotXEvents_OnRemoveTableEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveXAxisEventHandler( object sender, IiPlotXEvents_OnRemoveXAxisEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnRemoveYAxisEventHandler( object sender, IiPlotXEvents_OnRemoveYAxisEvent e );

	/// <summary>
	/// The toolbar events form a pair: button click and customize hint. They have separate argument
	/// types, so reacting to both needs two subscriptions.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnToolBarButtonClickEventHandler( object sender, IiPlotXEvents_OnToolBarButtonClickEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnToolBarCustomizeHintEventHandler( object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent e );

	/// <summary>
	/// The X axis group has six types: customize hint, customize label, min change, min-span
	/// change, min-span change finished and span change. The Y axis group below repeats them one
	/// for one.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisCustomizeHintEventHandler( object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisCustomizeLabelEventHandler( object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent e );
	/// <summary>
	/// MinChange, MinSpanChange and SpanChange are three distinct types. Code that must react to
	/// all of them needs three subscriptions, even if one method body serves each.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisMinChangeEventHandler( object sender, IiPlotXEvents_OnXAxisMinChangeEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisMinSpanChangeEventHandler( object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent e );
	/// <summary>
	/// The Finished variant is a type of its own, so attaching to MinSpanChange does not deliver
	/// MinSpanChangeFinished, and the reverse is also true.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler( object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnXAxisSpanChangeEventHandler( object sender, IiPlotXEvents_OnXAxisSpanChangeEvent e );

	/// <summary>
	/// The Y axis group mirrors the X axis group in names and order, but each argument type is
	/// separate. A method whose second parameter is an X axis argument type does not bind to these
	/// Y axis delegates.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisCustomizeHintEventHandler( object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisCustomizeLabelEventHandler( object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent e );
	/// <summary>
	/// This is the Y counterpart of the X axis MinChange delegate; the two are independent types.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisMinChangeEventHandler( object sender, IiPlotXEvents_OnYAxisMinChangeEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisMinSpanChangeEventHandler( object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent e );
	/// <summary>
	/// This is the Y axis Finished variant, kept apart from YAxisMinSpanChange in the same way as
	/// on the X axis.
	/// </summary>
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler( object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e );
	[Serializable]
	public delegate void IiPlotXEvents_OnYAxisSpanChangeEventHandler( object sender, IiPlotXEvents_OnYAxisSpanChangeEvent e );
	
	#endregion

	#region Delegate for XScope control
	
	/// <summary>
	/// The XScope region holds six delegates: key down, key press, key up, mouse down, mouse move
	/// and mouse up. None has an element qualifier in its name. They are distinct from the
	/// same-named XYPlot key and mouse types further down.
	/// </summary>
	[Serializable]
	public delegate void IiScopeXEvents_OnKeyDownEventHandler( object sender, IiScopeXEvents_OnKeyDownEvent e );
	[Serializable]
	public delegate void IiScopeXEvents_OnKeyPressEventHandler( object sender, IiScopeXEvents_OnKeyPressEvent e );
	[Serializable]
	public delegate void IiScopeXEvents_OnKeyUpEventHandler( object sender, IiScopeXEvents_OnKeyUpEvent e );
	/// <summary>
	/// The mouse trio follows the key trio. Each takes its own IiScopeXEvents argument type, so a
	/// scope mouse handler does not match the XYPlot mouse delegates.
	/// </summary>
	[Serializable]
	public delegate void IiScopeXEvents_OnMouseDownEventHandler( object sender, IiScopeXEvents_OnMouseDownEvent e );
	[Serializable]
	public delegate void IiScopeXEvents_OnMouseMoveEventHandler( object sender, IiScopeXEvents_OnMouseMoveEvent e );
	[Serializable]
	public delegate void IiScopeXEvents_OnMouseUpEventHandler( object sender, IiScopeXEvents_OnMouseUpEvent e );
	
	#endregion

	#region Delegate for InteractiveXYPlot control
	
	/// <summary>
	/// The InteractiveXYPlot region opens with the Add group of nine types: annotation, channel,
	/// data cursor, data view, legend, limit, table, X axis and Y axis. These pair one for one with
	/// the Remove group near the end of the region.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddAnnotationEventHandler( object sender, IiXYPlotXEvents_OnAddAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddChannelEventHandler( object sender, IiXYPlotXEvents_OnAddChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddDataCursorEventHandler( object sender, IiXYPlotXEvents_OnAddDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddDataViewEventHandler( object sender, IiXYPlotXEvents_OnAddDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddLegendEventHandler( object sender, IiXYPlotXEvents_OnAddLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddLimitEventHandler( object sender, IiXYPlotXEvents_OnAddLimitEvent e );
	/// <summary>
	/// The Add and Remove table delegates are the only table-related types in this region.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddTableEventHandler( object sender, IiXYPlotXEvents_OnAddTableEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddXAxisEventHandler( object sender, IiXYPlotXEvents_OnAddXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAddYAxisEventHandler( object sender, IiXYPlotXEvents_OnAddYAxisEvent e );

	/// <summary>
	/// Annotation events come in two forms: coordinate change with a separate Finished variant, and
	/// user move and user resize. That makes four independent types to subscribe to separately.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler( object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler( object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAnnotationMoveUserEventHandler( object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnAnnotationResizeUserEventHandler( object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e );
	/// <summary>
	/// The Before group has four types: data cursor update, print page, toolbar button click and
	/// zoom box. Each has an argument type of its own.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler( object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnBeforePrintPageEventHandler( object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e );
	/// <summary>
	/// This delegate is separate from IiXYPlotXEvents_OnToolBarButtonClickEventHandler further
	/// down. Subscribing to one does not subscribe to the other.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler( object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnBeforeZoomBoxEventHandler( object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e );

	/// <summary>
	/// The Click group has nine types: annotation, channel, data cursor, data point, data view,
	/// legend, limit, X axis and Y axis.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickAnnotationEventHandler( object sender, IiXYPlotXEvents_OnClickAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickChannelEventHandler( object sender, IiXYPlotXEvents_OnClickChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickDataCursorEventHandler( object sender, IiXYPlotXEvents_OnClickDataCursorEvent e );
	/// <summary>
	/// Data point appears in the Click group, as it does in the DblClick and mouse down, move and
	/// up groups. It is not in the focus, Add or Remove groups.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickDataPointEventHandler( object sender, IiXYPlotXEvents_OnClickDataPointEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickDataViewEventHandler( object sender, IiXYPlotXEvents_OnClickDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickLegendEventHandler( object sender, IiXYPlotXEvents_OnClickLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickLimitEventHandler( object sender, IiXYPlotXEvents_OnClickLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickXAxisEventHandler( object sender, IiXYPlotXEvents_OnClickXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnClickYAxisEventHandler( object sender, IiXYPlotXEvents_OnClickYAxisEvent e );
	/// <summary>
	/// Four standalone types follow: data cursor change, data cursor customize hint, data point
	/// customize hint and data point moved. Each stands apart from the Click and mouse delegates
	/// for the same elements.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDataCursorChangeEventHandler( object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler( object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler( object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e );
	/// <summary>
	/// DataPointMoved is a separate type from the MouseMoveDataPoint delegate in the mouse move
	/// group.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDataPointMovedEventHandler( object sender, IiXYPlotXEvents_OnDataPointMovedEvent e );

	/// <summary>
	/// The DblClick group repeats the nine Click element kinds with separate argument types.
	/// Subscribing to a Click event therefore never catches the matching double click, and the
	/// reverse is also true.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickAnnotationEventHandler( object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickChannelEventHandler( object sender, IiXYPlotXEvents_OnDblClickChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickDataCursorEventHandler( object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickDataPointEventHandler( object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickDataViewEventHandler( object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickLegendEventHandler( object sender, IiXYPlotXEvents_OnDblClickLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickLimitEventHandler( object sender, IiXYPlotXEvents_OnDblClickLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickXAxisEventHandler( object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnDblClickYAxisEventHandler( object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e );

	/// <summary>
	/// The GotFocus group has seven types once the two axis entries after the blank line are
	/// counted: annotation, channel, data cursor, data view, legend, X axis and Y axis.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusAnnotationEventHandler( object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusChannelEventHandler( object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusDataCursorEventHandler( object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusDataViewEventHandler( object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusLegendEventHandler( object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e );

	/// <summary>
	/// The axis focus delegates belong to the same GotFocus set as those above. The blank line only
	/// separates them visually.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusXAxisEventHandler( object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnGotFocusYAxisEventHandler( object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e );

	/// <summary>
	/// This key trio belongs to the XYPlot family. Its argument types differ from the XScope key
	/// types, so scope key handlers do not bind here.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnKeyDownEventHandler( object sender, IiXYPlotXEvents_OnKeyDownEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnKeyPressEventHandler( object sender, IiXYPlotXEvents_OnKeyPressEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnKeyUpEventHandler( object sender, IiXYPlotXEvents_OnKeyUpEvent e );

	/// <summary>
	/// The two limit line position delegates are numbered 1 and 2. They are separate types, so
	/// tracking both lines needs two subscriptions.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler( object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler( object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e );

	/// <summary>
	/// The LostFocus group covers the same seven element kinds as GotFocus, in the same order.
	/// Focus gain and loss need separate handlers.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusAnnotationEventHandler( object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusChannelEventHandler( object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusDataCursorEventHandler( object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusDataViewEventHandler( object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusLegendEventHandler( object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusXAxisEventHandler( object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnLostFocusYAxisEventHandler( object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e );

	/// <summary>
	/// The MouseDown group has ten types: nine element-specific ones and one general handler in the
	/// middle of the list.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownAnnotationEventHandler( object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownChannelEventHandler( object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownDataCursorEventHandler( object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownDataPointEventHandler( object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownDataViewEventHandler( object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e );
	/// <summary>
	/// The general MouseDown handler takes its own argument type, distinct from every
	/// element-specific mouse down type.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownEventHandler( object sender, IiXYPlotXEvents_OnMouseDownEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownLegendEventHandler( object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownLimitEventHandler( object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownXAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseDownYAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e );

	/// <summary>
	/// The MouseMove group has the same ten-entry layout as MouseDown, including the general
	/// handler.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveChannelEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveDataPointEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveDataViewEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e );
	/// <summary>
	/// This is the general MouseMove delegate, separate from the element move types around it.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveLegendEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveLimitEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveXAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseMoveYAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseMoveYAxisEvent e );

	/// <summary>
	/// The XYPlot MouseUp group has ten types. Annotation is one of them, unlike the nine-entry
	/// XPlot MouseUp group at the top.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpAnnotationEventHandler( object sender, IiXYPlotXEvents_OnMouseUpAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpChannelEventHandler( object sender, IiXYPlotXEvents_OnMouseUpChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpDataCursorEventHandler( object sender, IiXYPlotXEvents_OnMouseUpDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpDataPointEventHandler( object sender, IiXYPlotXEvents_OnMouseUpDataPointEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpDataViewEventHandler( object sender, IiXYPlotXEvents_OnMouseUpDataViewEvent e );
	/// <summary>
	/// The general MouseUp delegate for the XYPlot family is distinct from
	/// IiPlotXEvents_OnMouseUpEventHandler.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpEventHandler( object sender, IiXYPlotXEvents_OnMouseUpEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpLegendEventHandler( object sender, IiXYPlotXEvents_OnMouseUpLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpLimitEventHandler( object sender, IiXYPlotXEvents_OnMouseUpLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpXAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseUpXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseUpYAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseUpYAxisEvent e );

	/// <summary>
	/// The MouseWheel group here lists the same eight element kinds as the XPlot MouseWheel group,
	/// with XYPlot argument types.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelChannelEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelDataViewEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelLegendEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelLimitEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelXAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnMouseWheelYAxisEventHandler( object sender, IiXYPlotXEvents_OnMouseWheelYAxisEvent e );

	/// <summary>
	/// The PopupMenu group covers eight element kinds, matching the MouseWheel list order.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuChannelEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuDataViewEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuLegendEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuLimitEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuXAxisEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnPopupMenuYAxisEventHandler( object sender, IiXYPlotXEvents_OnPopupMenuYAxisEvent e );

	/// <summary>
	/// The Remove group mirrors the Add group's nine element kinds one for one.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveAnnotationEventHandler( object sender, IiXYPlotXEvents_OnRemoveAnnotationEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveChannelEventHandler( object sender, IiXYPlotXEvents_OnRemoveChannelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveDataCursorEventHandler( object sender, IiXYPlotXEvents_OnRemoveDataCursorEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveDataViewEventHandler( object sender, IiXYPlotXEvents_OnRemoveDataViewEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveLegendEventHandler( object sender, IiXYPlotXEvents_OnRemoveLegendEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveLimitEventHandler( object sender, IiXYPlotXEvents_OnRemoveLimitEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveTableEventHandler( object sender, IiXYPlotXEvents_OnRemoveTableEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveXAxisEventHandler( object sender, IiXYPlotXEvents_OnRemoveXAxisEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnRemoveYAxisEventHandler( object sender, IiXYPlotXEvents_OnRemoveYAxisEvent e );

	/// <summary>
	/// The toolbar click and hint delegates for the XYPlot family are separate from the Before
	/// toolbar click type above.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnToolBarButtonClickEventHandler( object sender, IiXYPlotXEvents_OnToolBarButtonClickEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler( object sender, IiXYPlotXEvents_OnToolBarCustomizeHintEvent e );

	/// <summary>
	/// The X axis group has the same six entries as in the XPlot region: customize hint, customize
	/// label, min change, min-span change, min-span change finished and span change.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler( object sender, IiXYPlotXEvents_OnXAxisCustomizeHintEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler( object sender, IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisMinChangeEventHandler( object sender, IiXYPlotXEvents_OnXAxisMinChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler( object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler( object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnXAxisSpanChangeEventHandler( object sender, IiXYPlotXEvents_OnXAxisSpanChangeEvent e );

	/// <summary>
	/// The Y axis group mirrors the X axis entries just above.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler( object sender, IiXYPlotXEvents_OnYAxisCustomizeHintEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler( object sender, IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisMinChangeEventHandler( object sender, IiXYPlotXEvents_OnYAxisMinChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler( object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e );
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler( object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e );
	/// <summary>
	/// SpanChange closes the Y axis group and the region. It is independent of the MinSpanChange
	/// pair.
	/// </summary>
	[Serializable]
	public delegate void IiXYPlotXEvents_OnYAxisSpanChangeEventHandler( object sender, IiXYPlotXEvents_OnYAxisSpanChangeEvent e );

	#endregion
}
