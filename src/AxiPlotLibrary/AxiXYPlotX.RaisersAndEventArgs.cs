/*
 * Passes plot events on to their subscribers and defines the argument objects that carry each
 * event's data. Each internal Raise method on this AxHost-derived partial class checks one handler
 * field for null. When something is subscribed, it calls that handler with the sender and argument
 * object it received, both unchanged. The argument classes further down are plain holders. Each
 * constructor copies its parameters into public fields of the same name with no checks, so
 * handlers can read and overwrite those fields freely. The Raise methods share no state with each
 * other, and the only order among them is whatever order their callers choose.
 */
namespace AxiPlotLibrary {
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class AxiXYPlotX : AxHost {
        /// <summary>
        /// Every Raise method is internal, so only code inside this assembly can fire the event.
        /// When OnOnMouseDownXAxisEvent has no subscribers the call returns with no effect.
        /// Otherwise every handler in its invocation list runs, in the order it was added, and all
        /// of them receive the same e. If a handler throws, the exception leaves this method and
        /// the handlers after it do not run.
        /// </summary>
        internal void RaiseOnOnMouseDownXAxis (object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e) {
            // The null test is what lets callers fire the event when nobody is listening. Invoking
            // a null delegate would throw NullReferenceException instead of doing nothing.
            if (OnOnMouseDownXAxisEvent != null)
                OnOnMouseDownXAxisEvent(sender, e);
        }
        /// <summary>
        /// Same pattern as the X-axis raiser. The sender is forwarded as given rather than replaced
        /// with this control, so handlers see whatever object the caller passed in.
        /// </summary>
        internal void RaiseOnOnMouseDownYAxis (object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e) {
            if (OnOnMouseDownYAxisEvent != null)
                OnOnMouseDownYAxisEvent(sender, e);
        }
        /// <summary>
        /// Data-view mouse-down gets its own handler field, so subscribing to the axis raisers
        /// above does not deliver clicks made over the data view.
        /// </summary>
        internal void RaiseOnOnMouseDownDataView (object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e) {
            if (OnOnMouseDownDataViewEvent != null)
                OnOnMouseDownDataViewEvent(sender, e);
        }
        /// <summary>
        /// The legend variant follows the same null-check-then-invoke shape. Nothing in it inspects
        /// or validates e before passing it on.
        /// </summary>
        internal void RaiseOnOnMouseDownLegend (object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e) {
            if (OnOnMouseDownLegendEvent != null)
                OnOnMouseDownLegendEvent(sender, e);
        }
        internal void RaiseOnOnMouseDownChannel (object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e) {
            if (OnOnMouseDownChannelEvent != null)
                OnOnMouseDownChannelEvent(sender, e);
        }
        /// <summary>
        /// The limit and data-cursor raisers differ from their neighbours only in argument type and
        /// handler field. Adding a new target kind means adding both a field and a raiser like
        /// these.
        /// </summary>
        internal void RaiseOnOnMouseDownLimit (object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e) {
            if (OnOnMouseDownLimitEvent != null)
                OnOnMouseDownLimitEvent(sender, e);
        }
        internal void RaiseOnOnMouseDownDataCursor (object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e) {
            if (OnOnMouseDownDataCursorEvent != null)
                OnOnMouseDownDataCursorEvent(sender, e);
        }
        internal void RaiseOnOnMouseDownAnnotation (object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e) {
            if (OnOnMouseDownAnnotationEvent != null)
                OnOnMouseDownAnnotationEvent(sender, e);
        }
        /// <summary>
        /// The mouse-up raisers mirror the mouse-down ones one for one: X axis, Y axis, data view,
        /// legend, channel, limit, data cursor and annotation. They differ only in argument type
        /// and handler field.
        /// </summary>
        internal void RaiseOnOnMouseUpXAxis (object sender, IiXYPlotXEvents_OnMouseUpXAxisEvent e) {
            if (OnOnMouseUpXAxisEvent != null)
                OnOnMouseUpXAxisEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpYAxis (object sender, IiXYPlotXEvents_OnMouseUpYAxisEvent e) {
            if (OnOnMouseUpYAxisEvent != null)
                OnOnMouseUpYAxisEvent(sender, e);
        }
        /// <summary>
        /// Nothing here links a mouse-up to an earlier mouse-down. Pairing the two, if a handler
        /// needs that, is left to the handlers themselves.
        /// </summary>
        internal void RaiseOnOnMouseUpDataView (object sender, IiXYPlotXEvents_OnMouseUpDataViewEvent e) {
            if (OnOnMouseUpDataViewEvent != null)
                OnOnMouseUpDataViewEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpLegend (object sender, IiXYPlotXEvents_OnMouseUpLegendEvent e) {
            if (OnOnMouseUpLegendEvent != null)
                OnOnMouseUpLegendEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpChannel (object sender, IiXYPlotXEvents_OnMouseUpChannelEvent e) {
            if (OnOnMouseUpChannelEvent != null)
                OnOnMouseUpChannelEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpLimit (object sender, IiXYPlotXEvents_OnMouseUpLimitEvent e) {
            if (OnOnMouseUpLimitEvent != null)
                OnOnMouseUpLimitEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpDataCursor (object sender, IiXYPlotXEvents_OnMouseUpDataCursorEvent e) {
            if (OnOnMouseUpDataCursorEvent != null)
                OnOnMouseUpDataCursorEvent(sender, e);
        }
        internal void RaiseOnOnMouseUpAnnotation (object sender, IiXYPlotXEvents_OnMouseUpAnnotationEvent e) {
            if (OnOnMouseUpAnnotationEvent != null)
                OnOnMouseUpAnnotationEvent(sender, e);
        }
        /// <summary>
        /// This mouse-move group covers the X axis, the Y axis and the data view. The general
        /// mouse-move raiser appears further down with its own handler field.
        /// </summary>
        internal void RaiseOnOnMouseMoveXAxis (object sender, IiXYPlotXEvents_OnMouseMoveXAxisEvent e) {
            if (OnOnMouseMoveXAxisEvent != null)
                OnOnMouseMoveXAxisEvent(sender, e);
        }
        internal void RaiseOnOnMouseMoveYAxis (object sender, IiXYPlotXEvents_OnMouseMoveYAxisEvent e) {
            if (OnOnMouseMoveYAxisEvent != null)
                OnOnMouseMoveYAxisEvent(sender, e);
        }
        internal void RaiseOnOnMouseMoveDataView (object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e) {
            if (OnOnMouseMoveDataViewEvent != null)
                OnOnMouseMoveDataViewEvent(sender, e);
        }
        /// <summary>
        /// The zoom-box notification is raised before any zoom-related work the caller does
        /// afterwards. This method returns only after every subscribed handler has finished, so
        /// handlers run to completion before the caller continues.
        /// </summary>
        internal void RaiseOnOnBeforeZoomBox (object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e) {
            if (OnOnBeforeZoomBoxEvent != null)
                OnOnBeforeZoomBoxEvent(sender, e);
        }
        /// <summary>
        /// The ongoing-change raiser and the Finished raiser further down are separate methods with
        /// separate handler fields. Subscribing to one does not deliver the other.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChange (object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e) {
            if (OnOnAnnotationCoordinatesChangeEvent != null)
                OnOnAnnotationCoordinatesChangeEvent(sender, e);
        }
        /// <summary>
        /// The key press, key down and key up raisers are independent of each other. Nothing here
        /// enforces that key up follows key down, or that a press arrives between them.
        /// </summary>
        internal void RaiseOnOnKeyPress (object sender, IiXYPlotXEvents_OnKeyPressEvent e) {
            if (OnOnKeyPressEvent != null)
                OnOnKeyPressEvent(sender, e);
        }
        internal void RaiseOnOnKeyDown (object sender, IiXYPlotXEvents_OnKeyDownEvent e) {
            if (OnOnKeyDownEvent != null)
                OnOnKeyDownEvent(sender, e);
        }
        internal void RaiseOnOnKeyUp (object sender, IiXYPlotXEvents_OnKeyUpEvent e) {
            if (OnOnKeyUpEvent != null)
                OnOnKeyUpEvent(sender, e);
        }
        /// <summary>
        /// The Finished variant of the annotation coordinate change. The caller decides when to
        /// fire it relative to the ongoing-change raiser above.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChangeFinished (object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e) {
            if (OnOnAnnotationCoordinatesChangeFinishedEvent != null)
                OnOnAnnotationCoordinatesChangeFinishedEvent(sender, e);
        }
        /// <summary>
        /// Got-focus and lost-focus for annotations use separate fields, so a handler that tracks
        /// focus must subscribe to both of them.
        /// </summary>
        internal void RaiseOnOnGotFocusAnnotation (object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e) {
            if (OnOnGotFocusAnnotationEvent != null)
                OnOnGotFocusAnnotationEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusAnnotation (object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e) {
            if (OnOnLostFocusAnnotationEvent != null)
                OnOnLostFocusAnnotationEvent(sender, e);
        }
        /// <summary>
        /// Each popup-menu raiser targets one kind of plot object: channel, X axis, Y axis, data
        /// cursor, data view, legend, annotation or limit. Whatever e carries for the menu reaches
        /// the handlers untouched.
        /// </summary>
        internal void RaiseOnOnPopupMenuChannel (object sender, IiXYPlotXEvents_OnPopupMenuChannelEvent e) {
            if (OnOnPopupMenuChannelEvent != null)
                OnOnPopupMenuChannelEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuXAxis (object sender, IiXYPlotXEvents_OnPopupMenuXAxisEvent e) {
            if (OnOnPopupMenuXAxisEvent != null)
                OnOnPopupMenuXAxisEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuYAxis (object sender, IiXYPlotXEvents_OnPopupMenuYAxisEvent e) {
            if (OnOnPopupMenuYAxisEvent != null)
                OnOnPopupMenuYAxisEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuDataCursor (object sender, IiXYPlotXEvents_OnPopupMenuDataCursorEvent e) {
            if (OnOnPopupMenuDataCursorEvent != null)
                OnOnPopupMenuDataCursorEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuDataView (object sender, IiXYPlotXEvents_OnPopupMenuDataViewEvent e) {
            if (OnOnPopupMenuDataViewEvent != null)
                OnOnPopupMenuDataViewEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuLegend (object sender, IiXYPlotXEvents_OnPopupMenuLegendEvent e) {
            if (OnOnPopupMenuLegendEvent != null)
                OnOnPopupMenuLegendEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuAnnotation (object sender, IiXYPlotXEvents_OnPopupMenuAnnotationEvent e) {
            if (OnOnPopupMenuAnnotationEvent != null)
                OnOnPopupMenuAnnotationEvent(sender, e);
        }
        internal void RaiseOnOnPopupMenuLimit (object sender, IiXYPlotXEvents_OnPopupMenuLimitEvent e) {
            if (OnOnPopupMenuLimitEvent != null)
                OnOnPopupMenuLimitEvent(sender, e);
        }
        /// <summary>
        /// Hint customisation for the data cursor. Handlers receive e exactly as the caller built
        /// it, and this method does not read it back.
        /// </summary>
        internal void RaiseOnOnDataCursorCustomizeHint (object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e) {
            if (OnOnDataCursorCustomizeHintEvent != null)
                OnOnDataCursorCustomizeHintEvent(sender, e);
        }
        /// <summary>
        /// The click raisers cover X axis, Y axis, data view, legend, channel, limit and data
        /// cursor. Clicks on data points and annotations have their own raisers further down.
        /// </summary>
        internal void RaiseOnOnClickXAxis (object sender, IiXYPlotXEvents_OnClickXAxisEvent e) {
            if (OnOnClickXAxisEvent != null)
                OnOnClickXAxisEvent(sender, e);
        }
        internal void RaiseOnOnClickYAxis (object sender, IiXYPlotXEvents_OnClickYAxisEvent e) {
            if (OnOnClickYAxisEvent != null)
                OnOnClickYAxisEvent(sender, e);
        }
        internal void RaiseOnOnClickDataView (object sender, IiXYPlotXEvents_OnClickDataViewEvent e) {
            if (OnOnClickDataViewEvent != null)
                OnOnClickDataViewEvent(sender, e);
        }
        internal void RaiseOnOnClickLegend (object sender, IiXYPlotXEvents_OnClickLegendEvent e) {
            if (OnOnClickLegendEvent != null)
                OnOnClickLegendEvent(sender, e);
        }
        internal void RaiseOnOnClickChannel (object sender, IiXYPlotXEvents_OnClickChannelEvent e) {
            if (OnOnClickChannelEvent != null)
                OnOnClickChannelEvent(sender, e);
        }
        internal void RaiseOnOnClickLimit (object sender, IiXYPlotXEvents_OnClickLimitEvent e) {
            if (OnOnClickLimitEvent != null)
                OnOnClickLimitEvent(sender, e);
        }
        internal void RaiseOnOnClickDataCursor (object sender, IiXYPlotXEvents_OnClickDataCursorEvent e) {
            if (OnOnClickDataCursorEvent != null)
                OnOnClickDataCursorEvent(sender, e);
        }
        /// <summary>
        /// The double-click raisers parallel the click set and add a data-point variant. A
        /// double-click does not also fire the single-click raisers from here.
        /// </summary>
        internal void RaiseOnOnDblClickXAxis (object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e) {
            if (OnOnDblClickXAxisEvent != null)
                OnOnDblClickXAxisEvent(sender, e);
        }
        internal void RaiseOnOnDblClickYAxis (object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e) {
            if (OnOnDblClickYAxisEvent != null)
                OnOnDblClickYAxisEvent(sender, e);
        }
        internal void RaiseOnOnDblClickDataView (object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e) {
            if (OnOnDblClickDataViewEvent != null)
                OnOnDblClickDataViewEvent(sender, e);
        }
        internal void RaiseOnOnDblClickLegend (object sender, IiXYPlotXEvents_OnDblClickLegendEvent e) {
            if (OnOnDblClickLegendEvent != null)
                OnOnDblClickLegendEvent(sender, e);
        }
        internal void RaiseOnOnDblClickChannel (object sender, IiXYPlotXEvents_OnDblClickChannelEvent e) {
            if (OnOnDblClickChannelEvent != null)
                OnOnDblClickChannelEvent(sender, e);
        }
        internal void RaiseOnOnDblClickLimit (object sender, IiXYPlotXEvents_OnDblClickLimitEvent e) {
            if (OnOnDblClickLimitEvent != null)
                OnOnDblClickLimitEvent(sender, e);
        }
        internal void RaiseOnOnDblClickDataCursor (object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e) {
            if (OnOnDblClickDataCursorEvent != null)
                OnOnDblClickDataCursorEvent(sender, e);
        }
        /// <summary>
        /// The data-point double-click is the last of the double-click group. Like the rest, it
        /// does nothing when its field is null.
        /// </summary>
        internal void RaiseOnOnDblClickDataPoint (object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e) {
            if (OnOnDblClickDataPointEvent != null)
                OnOnDblClickDataPointEvent(sender, e);
        }
        /// <summary>
        /// Takes plain EventArgs rather than a dedicated argument class, so handlers get no
        /// position or index data from e.
        /// </summary>
        internal void RaiseOnOnClick (object sender, EventArgs e) {
            if (OnOnClickEvent != null)
                OnOnClickEvent(sender, e);
        }
        /// <summary>
        /// The general double-click likewise takes plain EventArgs and passes e through without
        /// inspecting it.
        /// </summary>
        internal void RaiseOnOnDblClick (object sender, EventArgs e) {
            if (OnOnDblClickEvent != null)
                OnOnDblClickEvent(sender, e);
        }
        /// <summary>
        /// The general mouse-down uses its own argument type and handler field. It runs
        /// independently of the per-target mouse-down raisers above, and the caller chooses which
        /// of them to fire.
        /// </summary>
        internal void RaiseOnOnMouseDown (object sender, IiXYPlotXEvents_OnMouseDownEvent e) {
            if (OnOnMouseDownEvent != null)
                OnOnMouseDownEvent(sender, e);
        }
        /// <summary>
        /// The general mouse-move is the counterpart of the per-target move raisers. It is raised
        /// only when a caller invokes it directly.
        /// </summary>
        internal void RaiseOnOnMouseMove (object sender, IiXYPlotXEvents_OnMouseMoveEvent e) {
            if (OnOnMouseMoveEvent != null)
                OnOnMouseMoveEvent(sender, e);
        }
        internal void RaiseOnOnMouseUp (object sender, IiXYPlotXEvents_OnMouseUpEvent e) {
            if (OnOnMouseUpEvent != null)
                OnOnMouseUpEvent(sender, e);
        }
        /// <summary>
        /// Data-cursor change notification. Each call reaches every current subscriber once.
        /// </summary>
        internal void RaiseOnOnDataCursorChange (object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e) {
            if (OnOnDataCursorChangeEvent != null)
                OnOnDataCursorChangeEvent(sender, e);
        }
        /// <summary>
        /// The span and minimum changes for each axis direction are separate raisers. A caller that
        /// changes both has to raise both, and in an order of its own choosing.
        /// </summary>
        internal void RaiseOnOnXAxisSpanChange (object sender, IiXYPlotXEvents_OnXAxisSpanChangeEvent e) {
            if (OnOnXAxisSpanChangeEvent != null)
                OnOnXAxisSpanChangeEvent(sender, e);
        }
        internal void RaiseOnOnXAxisMinChange (object sender, IiXYPlotXEvents_OnXAxisMinChangeEvent e) {
            if (OnOnXAxisMinChangeEvent != null)
                OnOnXAxisMinChangeEvent(sender, e);
        }
        internal void RaiseOnOnYAxisSpanChange (object sender, IiXYPlotXEvents_OnYAxisSpanChangeEvent e) {
            if (OnOnYAxisSpanChangeEvent != null)
                OnOnYAxisSpanChangeEvent(sender, e);
        }
        /// <summary>
        /// Y-axis minimum change. This is the last of the four span and minimum raisers, and it is
        /// shaped like the others.
        /// </summary>
        internal void RaiseOnOnYAxisMinChange (object sender, IiXYPlotXEvents_OnYAxisMinChangeEvent e) {
            if (OnOnYAxisMinChangeEvent != null)
                OnOnYAxisMinChangeEvent(sender, e);
        }
        /// <summary>
        /// Label customisation for an axis. Any value a handler writes into e stays on that same e
        /// object, which the caller still holds.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeLabel (object sender, IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e) {
            if (OnOnXAxisCustomizeLabelEvent != null)
                OnOnXAxisCustomizeLabelEvent(sender, e);
        }
        internal void RaiseOnOnYAxisCustomizeLabel (object sender, IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e) {
            if (OnOnYAxisCustomizeLabelEvent != null)
                OnOnYAxisCustomizeLabelEvent(sender, e);
        }
        /// <summary>
        /// The before-print and after-print raisers are independent calls. Nothing here makes
        /// AfterPrint follow BeforePrint, and both take plain EventArgs.
        /// </summary>
        internal void RaiseOnOnBeforePrint (object sender, EventArgs e) {
            if (OnOnBeforePrintEvent != null)
                OnOnBeforePrintEvent(sender, e);
        }
        internal void RaiseOnOnAfterPrint (object sender, EventArgs e) {
            if (OnOnAfterPrintEvent != null)
                OnOnAfterPrintEvent(sender, e);
        }
        /// <summary>
        /// The data-point click is separate from the channel click above. The caller decides which
        /// raiser a given click reaches.
        /// </summary>
        internal void RaiseOnOnClickDataPoint (object sender, IiXYPlotXEvents_OnClickDataPointEvent e) {
            if (OnOnClickDataPointEvent != null)
                OnOnClickDataPointEvent(sender, e);
        }
        /// <summary>
        /// Annotation click. The double-click for annotations has its own argument class further
        /// down in this file.
        /// </summary>
        internal void RaiseOnOnClickAnnotation (object sender, IiXYPlotXEvents_OnClickAnnotationEvent e) {
            if (OnOnClickAnnotationEvent != null)
                OnOnClickAnnotationEvent(sender, e);
        }
        /// <summary>
        /// The got-focus raisers cover channel, X axis, Y axis, data cursor, data view and legend.
        /// The annotation version appears earlier.
        /// </summary>
        internal void RaiseOnOnGotFocusChannel (object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e) {
            if (OnOnGotFocusChannelEvent != null)
                OnOnGotFocusChannelEvent(sender, e);
        }
        internal void RaiseOnOnGotFocusXAxis (object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e) {
            if (OnOnGotFocusXAxisEvent != null)
                OnOnGotFocusXAxisEvent(sender, e);
        }
        internal void RaiseOnOnGotFocusYAxis (object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e) {
            if (OnOnGotFocusYAxisEvent != null)
                OnOnGotFocusYAxisEvent(sender, e);
        }
        internal void RaiseOnOnGotFocusDataCursor (object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e) {
            if (OnOnGotFocusDataCursorEvent != null)
                OnOnGotFocusDataCursorEvent(sender, e);
        }
        internal void RaiseOnOnGotFocusDataView (object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e) {
            if (OnOnGotFocusDataViewEvent != null)
                OnOnGotFocusDataViewEvent(sender, e);
        }
        internal void RaiseOnOnGotFocusLegend (object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e) {
            if (OnOnGotFocusLegendEvent != null)
                OnOnGotFocusLegendEvent(sender, e);
        }
        /// <summary>
        /// Each lost-focus raiser pairs with a got-focus raiser for the same target kind. The two
        /// are called separately, so this code does not check their order.
        /// </summary>
        internal void RaiseOnOnLostFocusChannel (object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e) {
            if (OnOnLostFocusChannelEvent != null)
                OnOnLostFocusChannelEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusXAxis (object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e) {
            if (OnOnLostFocusXAxisEvent != null)
                OnOnLostFocusXAxisEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusYAxis (object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e) {
            if (OnOnLostFocusYAxisEvent != null)
                OnOnLostFocusYAxisEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusDataCursor (object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e) {
            if (OnOnLostFocusDataCursorEvent != null)
                OnOnLostFocusDataCursorEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusDataView (object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e) {
            if (OnOnLostFocusDataViewEvent != null)
                OnOnLostFocusDataViewEvent(sender, e);
        }
        internal void RaiseOnOnLostFocusLegend (object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e) {
            if (OnOnLostFocusLegendEvent != null)
                OnOnLostFocusLegendEvent(sender, e);
        }
        internal void RaiseOnOnLimitLine1PositionChange (object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e) {
            if (OnOnLimitLine1PositionChangeEvent != null)
                OnOnLimitLine1PositionChangeEvent(sender, e);
        }
        internal void RaiseOnOnLimitLine2PositionChange (object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e) {
            if (OnOnLimitLine2PositionChangeEvent != null)
                OnOnLimitLine2PositionChangeEvent(sender, e);
        }
        /// <summary>
        /// The load-properties raisers bracket property loading only if the caller fires them in
        /// that order. Both take plain EventArgs.
        /// </summary>
        internal void RaiseOnOnBeforeLoadProperties (object sender, EventArgs e) {
            if (OnOnBeforeLoadPropertiesEvent != null)
                OnOnBeforeLoadPropertiesEvent(sender, e);
        }
        /// <summary>
        /// After-load notification. Like the others, it is skipped silently when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnOnAfterLoadProperties (object sender, EventArgs e) {
            if (OnOnAfterLoadPropertiesEvent != null)
                OnOnAfterLoadPropertiesEvent(sender, e);
        }
    }
	/// <summary>
	/// Holds one mouse-wheel notification aimed at a channel. All five fields are public and
	/// writable, and the type is a class, so a handler that changes a field changes it for every
	/// other holder of the same instance.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelChannelEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		/// <summary>
		/// Copies the arguments in order with no range checks. A negative index or a zero wheelData
		/// is stored exactly as given.
		/// </summary>
		public IiXYPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Has the same five-field shape as the channel wheel class. Being a distinct type, it cannot
	/// be passed where the channel class is expected, even though the fields match.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelLimitEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelLimitEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Wheel data for a data cursor. The layout is identical, and the constructor is a straight
	/// field-by-field copy.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelDataCursorEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelDataCursorEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Annotation wheel data. Position fields are named screenX and screenY here, where the move
	/// and data-point classes use x and y.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelAnnotationEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelAnnotationEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// aText is the only string field among these argument classes. A null passed to the
	/// constructor is kept as null, so code reading it must allow for that. Because the field is
	/// writable, a handler can put new text here, and any holder of the same object sees it.
	/// </summary>
	public class IiXYPlotXEvents_OnDataPointCustomizeHintEvent {
		public int channelIndex;
		public int dataPointIndex;
		public string aText;
		public IiXYPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
		{
			this.channelIndex = channelIndex;
			this.dataPointIndex = dataPointIndex;
			this.aText = aText;
		}
	}

	/// <summary>
	/// Identifies a point by two indices, channelIndex and dataIndex, together with button, shift
	/// and the x and y position. The constructor stores them as given, e.g. (2, 0, 1, 0, 15, 40)
	/// leaves channelIndex at 2 and dataIndex at 0.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseDownDataPointEvent {
		public int channelIndex;
		public int dataIndex;
		public short button;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Unlike the data-point down and up classes, this one has no button field. It carries only the
	/// indices, shift and position.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseMoveDataPointEvent {
		public int channelIndex;
		public int dataIndex;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Mirrors the data-point mouse-down class field for field, so code that reads one can read the
	/// other by the same names.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseUpDataPointEvent {
		public int channelIndex;
		public int dataIndex;
		public short button;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseUpDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Carries only an index. The move and resize classes have identical shapes but are separate
	/// types.
	/// </summary>
	public class IiXYPlotXEvents_OnAnnotationMoveUserEvent {
		public int index;
		public IiXYPlotXEvents_OnAnnotationMoveUserEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAnnotationResizeUserEvent {
		public int index;
		public IiXYPlotXEvents_OnAnnotationResizeUserEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// pageIndex and lastPage are stored independently. The constructor does not check that they
	/// agree, so both (3, true) and (0, true) are accepted.
	/// </summary>
	public class IiXYPlotXEvents_OnBeforePrintPageEvent {
		public int pageIndex;
		public bool lastPage;
		public IiXYPlotXEvents_OnBeforePrintPageEvent(int pageIndex, bool lastPage)
		{
			this.pageIndex = pageIndex;
			this.lastPage = lastPage;
		}
	}

	/// <summary>
	/// The mouse-move classes for legend, channel, limit, data cursor and annotation each carry
	/// index, shift, x and y, and none of them has a button field.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseMoveLegendEvent {
		public int index;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveLegendEvent(int index, short shift, int x, int y)
		{
			this.index = index;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class IiXYPlotXEvents_OnMouseMoveChannelEvent {
		public int index;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveChannelEvent(int index, short shift, int x, int y)
		{
			this.index = index;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Limit mouse-move data. The constructor copies its four arguments with no validation.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseMoveLimitEvent {
		public int index;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveLimitEvent(int index, short shift, int x, int y)
		{
			this.index = index;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class IiXYPlotXEvents_OnMouseMoveDataCursorEvent {
		public int index;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveDataCursorEvent(int index, short shift, int x, int y)
		{
			this.index = index;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// The annotation mouse-move class is the last of the four-field move types.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseMoveAnnotationEvent {
		public int index;
		public short shift;
		public int x;
		public int y;
		public IiXYPlotXEvents_OnMouseMoveAnnotationEvent(int index, short shift, int x, int y)
		{
			this.index = index;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Keeps both the old and the new minimum and span, so a handler can compare them. Built with
	/// (0, 10.0, 5.0, 12.0, 5.0), it holds equal old and new spans and only the minimum differs.
	/// </summary>
	public class IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent {
		public int index;
		public double oldMin;
		public double oldSpan;
		public double newMin;
		public double newSpan;
		public IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
		{
			this.index = index;
			this.oldMin = oldMin;
			this.oldSpan = oldSpan;
			this.newMin = newMin;
			this.newSpan = newSpan;
		}
	}

	/// <summary>
	/// The Y-axis counterpart of the class above. Its fields and constructor are the same, and only
	/// the type name differs.
	/// </summary>
	public class IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent {
		public int index;
		public double oldMin;
		public double oldSpan;
		public double newMin;
		public double newSpan;
		public IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
		{
			this.index = index;
			this.oldMin = oldMin;
			this.oldSpan = oldSpan;
			this.newMin = newMin;
			this.newSpan = newSpan;
		}
	}

	/// <summary>
	/// buttonType's type comes from the iPlotLibrary namespace rather than AxiPlotLibrary, so this
	/// file needs that namespace available to compile.
	/// </summary>
	public class IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent {
		public int index;
		public iPlotLibrary.TxiPlotToolBarButtonType buttonType;
		/// <summary>
		/// cancel is a public writable bool. Whatever a handler assigns here stays on the shared
		/// instance after the handler returns, where any code holding that instance can read it.
		/// </summary>
		public bool cancel;
		public IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, bool cancel)
		{
			this.index = index;
			this.buttonType = buttonType;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Each Add and Remove class carries only an index. There is one class per object kind, so
	/// handlers are told the kind by the type rather than by a kind field.
	/// </summary>
	public class IiXYPlotXEvents_OnAddChannelEvent {
		public int index;
		public IiXYPlotXEvents_OnAddChannelEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddXAxisEvent {
		public int index;
		public IiXYPlotXEvents_OnAddXAxisEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddYAxisEvent {
		public int index;
		public IiXYPlotXEvents_OnAddYAxisEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddDataCursorEvent {
		public int index;
		public IiXYPlotXEvents_OnAddDataCursorEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddDataViewEvent {
		public int index;
		public IiXYPlotXEvents_OnAddDataViewEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddLegendEvent {
		public int index;
		public IiXYPlotXEvents_OnAddLegendEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddLimitEvent {
		public int index;
		public IiXYPlotXEvents_OnAddLimitEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// The table add class. Like its siblings, it accepts any int index, zero and negatives
	/// included.
	/// </summary>
	public class IiXYPlotXEvents_OnAddTableEvent {
		public int index;
		public IiXYPlotXEvents_OnAddTableEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnAddAnnotationEvent {
		public int index;
		public IiXYPlotXEvents_OnAddAnnotationEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// The Remove classes start here and repeat the Add set kind for kind: channel, X axis, Y axis,
	/// data cursor, data view, legend, limit, table and annotation.
	/// </summary>
	public class IiXYPlotXEvents_OnRemoveChannelEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveChannelEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveXAxisEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveXAxisEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveYAxisEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveYAxisEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveDataCursorEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveDataCursorEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveDataViewEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveDataViewEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveLegendEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveLegendEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveLimitEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveLimitEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// Table removal carries only the index that was passed to the constructor.
	/// </summary>
	public class IiXYPlotXEvents_OnRemoveTableEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveTableEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiXYPlotXEvents_OnRemoveAnnotationEvent {
		public int index;
		public IiXYPlotXEvents_OnRemoveAnnotationEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// Stores the old and new coordinates as separate doubles with no comparison. A move with
	/// identical values, e.g. (0, 4, 1.5, 2.0, 1.5, 2.0), is still representable.
	/// </summary>
	public class IiXYPlotXEvents_OnDataPointMovedEvent {
		public int channelIndex;
		public int dataIndex;
		public double oldX;
		public double oldY;
		public double newX;
		public double newY;
		public IiXYPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.oldX = oldX;
			this.oldY = oldY;
			this.newX = newX;
			this.newY = newY;
		}
	}

	/// <summary>
	/// Wheel data for the X axis. It has the same fields as the other wheel classes, and none of
	/// them is checked on construction.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelXAxisEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelXAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// The Y-axis wheel class is a separate type from the X-axis one, so each can be handled on its
	/// own.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelYAxisEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelYAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Data-view wheel data. wheelData is stored as a plain int, so negative values pass through
	/// unchanged.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelDataViewEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelDataViewEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Legend wheel data is the last of the six wheel classes, which cover channel, limit, data
	/// cursor, annotation, axes, data view and legend.
	/// </summary>
	public class IiXYPlotXEvents_OnMouseWheelLegendEvent {
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;
		public IiXYPlotXEvents_OnMouseWheelLegendEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// An annotation double-click carries only the annotation's index, with no button, shift or
	/// position.
	/// </summary>
	public class IiXYPlotXEvents_OnDblClickAnnotationEvent {
		public int index;
		public IiXYPlotXEvents_OnDblClickAnnotationEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// Has the same five fields as the Finished class for the X axis. Keeping them as separate
	/// types stops one from being passed where the other is expected.
	/// </summary>
	public class IiXYPlotXEvents_OnXAxisMinSpanChangeEvent {
		public int index;
		public double oldMin;
		public double oldSpan;
		public double newMin;
		public double newSpan;
		public IiXYPlotXEvents_OnXAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
		{
			this.index = index;
			this.oldMin = oldMin;
			this.oldSpan = oldSpan;
			this.newMin = newMin;
			this.newSpan = newSpan;
		}
	}

	/// <summary>
	/// The Y-axis counterpart, with the same fields. The constructor copies all five values exactly
	/// as given.
	/// </summary>
	public class IiXYPlotXEvents_OnYAxisMinSpanChangeEvent {
		public int index;
		public double oldMin;
		public double oldSpan;
		public double newMin;
		public double newSpan;
		public IiXYPlotXEvents_OnYAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
		{
			this.index = index;
			this.oldMin = oldMin;
			this.oldSpan = oldSpan;
			this.newMin = newMin;
			this.newSpan = newSpan;
		}
	}
}
