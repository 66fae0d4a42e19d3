/*
 * Forwards notifications to the subscribers of the AxiPlotX control, and defines the plain
 * argument objects that some of those notifications carry. Each internal Raise method in the
 * partial class reads one delegate member. It returns without effect when that member is null;
 * otherwise it invokes the member with the caller's sender and argument object, unchanged. The
 * argument classes after the partial class are bare containers: a constructor copies each
 * parameter into a public field of the same name, with no checks and no logic. Data flows one way:
 * the caller builds an argument object, passes it to a Raise method, and each subscribed handler
 * receives that same object in turn.
 */
using System;
using System.Windows.Forms;

namespace AxiPlotLibrary
{
    public partial class AxiPlotX : AxHost
    {
        /// <summary>
        /// Every Raise method in this class follows this shape: read one delegate member, do
        /// nothing if it is null, otherwise call it with sender and e exactly as given. The method
        /// adds no data, copies nothing and catches nothing, so after the call the caller sees
        /// whatever a handler did to e.
        /// </summary>
        internal void RaiseOnOnMouseUpDataView(object sender, IiPlotXEvents_OnMouseUpDataViewEvent e)
        {
            // Invoking a null delegate throws NullReferenceException, so this check is what lets
            // the notification be raised safely when nobody has subscribed.
            if (this.OnMouseUpDataView != null)
            {
                // With several subscribers, the multicast delegate runs them one after another on
                // the calling thread, in the order they were added. An exception from one handler
                // propagates out of this method, and the handlers after it do not run.
                this.OnMouseUpDataView(sender, e);
            }
        }

        /// <summary>
        /// Same check-and-invoke as the data-view variant, but against a different member.
        /// Subscribers to one mouse-up notification are therefore not called for another.
        /// </summary>
        internal void RaiseOnOnMouseUpLegend(object sender, IiPlotXEvents_OnMouseUpLegendEvent e)
        {
            if (this.OnMouseUpLegend != null)
            {
                this.OnMouseUpLegend(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpChannel(object sender, IiPlotXEvents_OnMouseUpChannelEvent e)
        {
            if (this.OnMouseUpChannel != null)
            {
                this.OnMouseUpChannel(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpLimit(object sender, IiPlotXEvents_OnMouseUpLimitEvent e)
        {
            if (this.OnMouseUpLimit != null)
            {
                this.OnMouseUpLimit(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpDataCursor(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent e)
        {
            if (this.OnMouseUpDataCursor != null)
            {
                this.OnMouseUpDataCursor(sender, e);
            }
        }

        /// <summary>
        /// The annotation mouse-up variant adds no extra handling; only the member and the argument
        /// type differ.
        /// </summary>
        internal void RaiseOnOnMouseUpAnnotation(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent e)
        {
            if (this.OnMouseUpAnnotation != null)
            {
                this.OnMouseUpAnnotation(sender, e);
            }
        }

        /// <summary>
        /// Mouse-move notifications can be raised in quick succession. Each call runs all current
        /// handlers synchronously before it returns, so a slow handler holds up whatever code
        /// called this method.
        /// </summary>
        internal void RaiseOnOnMouseMoveXAxis(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent e)
        {
            if (this.OnMouseMoveXAxis != null)
            {
                this.OnMouseMoveXAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveYAxis(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent e)
        {
            if (this.OnMouseMoveYAxis != null)
            {
                this.OnMouseMoveYAxis(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDataView(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent e)
        {
            if (this.OnMouseMoveDataView != null)
            {
                this.OnMouseMoveDataView(sender, e);
            }
        }

        /// <summary>
        /// Nothing in this method reads e after the handlers return. Any decision based on values a
        /// handler left in e has to be made by the code that called it.
        /// </summary>
        internal void RaiseOnOnBeforeZoomBox(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent e)
        {
            if (this.OnBeforeZoomBox != null)
            {
                this.OnBeforeZoomBox(sender, e);
            }
        }

        /// <summary>
        /// The coordinate-change notification and its Finished counterpart further down are
        /// separate methods on separate members. Raising one never raises the other, so a caller
        /// that wants both must call both.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChange(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e)
        {
            if (this.OnAnnotationCoordinatesChange != null)
            {
                this.OnAnnotationCoordinatesChange(sender, e);
            }
        }

        /// <summary>
        /// Keyboard notifications are forwarded exactly like the mouse ones. No key data is
        /// translated or filtered here; the argument object reaches handlers as built.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiPlotXEvents_OnKeyPressEvent e)
        {
            if (this.OnKeyPress != null)
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiPlotXEvents_OnKeyDownEvent e)
        {
            if (this.OnKeyDown != null)
            {
                this.OnKeyDown(sender, e);
            }
        }

        internal void RaiseOnOnKeyUp(object sender, IiPlotXEvents_OnKeyUpEvent e)
        {
            if (this.OnKeyUp != null)
            {
                this.OnKeyUp(sender, e);
            }
        }

        /// <summary>
        /// Counterpart of the coordinate-change method above; it is called on its own and does not
        /// trigger that one.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e)
        {
            if (this.OnAnnotationCoordinatesChangeFinished != null)
            {
                this.OnAnnotationCoordinatesChangeFinished(sender, e);
            }
        }

        /// <summary>
        /// Got-focus and lost-focus for annotations use two independent members. Nothing here pairs
        /// them or checks that a lost-focus follows a got-focus.
        /// </summary>
        internal void RaiseOnOnGotFocusAnnotation(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent e)
        {
            if (this.OnGotFocusAnnotation != null)
            {
                this.OnGotFocusAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusAnnotation(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent e)
        {
            if (this.OnLostFocusAnnotation != null)
            {
                this.OnLostFocusAnnotation(sender, e);
            }
        }

        /// <summary>
        /// The popup-menu family below repeats one pattern per element kind: channel, axes, data
        /// cursor, data view, legend, annotation and limit. Each uses its own member and argument
        /// type.
        /// </summary>
        internal void RaiseOnOnPopupMenuChannel(object sender, IiPlotXEvents_OnPopupMenuChannelEvent e)
        {
            if (this.OnPopupMenuChannel != null)
            {
                this.OnPopupMenuChannel(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuXAxis(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent e)
        {
            if (this.OnPopupMenuXAxis != null)
            {
                this.OnPopupMenuXAxis(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuYAxis(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent e)
        {
            if (this.OnPopupMenuYAxis != null)
            {
                this.OnPopupMenuYAxis(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuDataCursor(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent e)
        {
            if (this.OnPopupMenuDataCursor != null)
            {
                this.OnPopupMenuDataCursor(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuDataView(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent e)
        {
            if (this.OnPopupMenuDataView != null)
            {
                this.OnPopupMenuDataView(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuLegend(object sender, IiPlotXEvents_OnPopupMenuLegendEvent e)
        {
            if (this.OnPopupMenuLegend != null)
            {
                this.OnPopupMenuLegend(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuAnnotation(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent e)
        {
            if (this.OnPopupMenuAnnotation != null)
            {
                this.OnPopupMenuAnnotation(sender, e);
            }
        }

        internal void RaiseOnOnPopupMenuLimit(object sender, IiPlotXEvents_OnPopupMenuLimitEvent e)
        {
            if (this.OnPopupMenuLimit != null)
            {
                this.OnPopupMenuLimit(sender, e);
            }
        }

        /// <summary>
        /// Forwards the data-cursor hint notification. Whether a handler may change the hint
        /// depends on the argument type, not on this method, which only passes e along.
        /// </summary>
        internal void RaiseOnOnDataCursorCustomizeHint(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent e)
        {
            if (this.OnDataCursorCustomizeHint != null)
            {
                this.OnDataCursorCustomizeHint(sender, e);
            }
        }

        /// <summary>
        /// The click family below has one method per element kind. A caller must choose the method
        /// that matches the element; none of them dispatches on the contents of e.
        /// </summary>
        internal void RaiseOnOnClickXAxis(object sender, IiPlotXEvents_OnClickXAxisEvent e)
        {
            if (this.OnClickXAxis != null)
            {
                this.OnClickXAxis(sender, e);
            }
        }

        internal void RaiseOnOnClickYAxis(object sender, IiPlotXEvents_OnClickYAxisEvent e)
        {
            if (this.OnClickYAxis != null)
            {
                this.OnClickYAxis(sender, e);
            }
        }

        internal void RaiseOnOnClickDataView(object sender, IiPlotXEvents_OnClickDataViewEvent e)
        {
            if (this.OnClickDataView != null)
            {
                this.OnClickDataView(sender, e);
            }
        }

        internal void RaiseOnOnClickLegend(object sender, IiPlotXEvents_OnClickLegendEvent e)
        {
            if (this.OnClickLegend != null)
            {
                this.OnClickLegend(sender, e);
            }
        }

        internal void RaiseOnOnClickChannel(object sender, IiPlotXEvents_OnClickChannelEvent e)
        {
            if (this.OnClickChannel != null)
            {
                this.OnClickChannel(sender, e);
            }
        }

        internal void RaiseOnOnClickLimit(object sender, IiPlotXEvents_OnClickLimitEvent e)
        {
            if (this.OnClickLimit != null)
            {
                this.OnClickLimit(sender, e);
            }
        }

        internal void RaiseOnOnClickDataCursor(object sender, IiPlotXEvents_OnClickDataCursorEvent e)
        {
            if (this.OnClickDataCursor != null)
            {
                this.OnClickDataCursor(sender, e);
            }
        }

        /// <summary>
        /// Double-clicks go through their own members. Raising a double-click here does not also
        /// raise the matching single-click method.
        /// </summary>
        internal void RaiseOnOnDblClickXAxis(object sender, IiPlotXEvents_OnDblClickXAxisEvent e)
        {
            if (this.OnDblClickXAxis != null)
            {
                this.OnDblClickXAxis(sender, e);
            }
        }

        internal void RaiseOnOnDblClickYAxis(object sender, IiPlotXEvents_OnDblClickYAxisEvent e)
        {
            if (this.OnDblClickYAxis != null)
            {
                this.OnDblClickYAxis(sender, e);
            }
        }

        internal void RaiseOnOnDblClickDataView(object sender, IiPlotXEvents_OnDblClickDataViewEvent e)
        {
            if (this.OnDblClickDataView != null)
            {
                this.OnDblClickDataView(sender, e);
            }
        }

        internal void RaiseOnOnDblClickLegend(object sender, IiPlotXEvents_OnDblClickLegendEvent e)
        {
            if (this.OnDblClickLegend != null)
            {
                this.OnDblClickLegend(sender, e);
            }
        }

        internal void RaiseOnOnDblClickChannel(object sender, IiPlotXEvents_OnDblClickChannelEvent e)
        {
            if (this.OnDblClickChannel != null)
            {
                this.OnDblClickChannel(sender, e);
            }
        }

        internal void RaiseOnOnDblClickLimit(object sender, IiPlotXEvents_OnDblClickLimitEvent e)
        {
            if (this.OnDblClickLimit != null)
            {
                this.OnDblClickLimit(sender, e);
            }
        }

        internal void RaiseOnOnDblClickDataCursor(object sender, IiPlotXEvents_OnDblClickDataCursorEvent e)
        {
            if (this.OnDblClickDataCursor != null)
            {
                this.OnDblClickDataCursor(sender, e);
            }
        }

        /// <summary>
        /// Data-point double-click exists here alongside the single-click data-point method further
        /// down, which reads the member aik instead of a named one.
        /// </summary>
        internal void RaiseOnOnDblClickDataPoint(object sender, IiPlotXEvents_OnDblClickDataPointEvent e)
        {
            if (this.OnDblClickDataPoint != null)
            {
                this.OnDblClickDataPoint(sender, e);
            }
        }

        /// <summary>
        /// OnClick and OnDblClick take a plain EventArgs, so their handlers get no position, button
        /// or index data, only the sender.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if (this.OnClick != null)
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (this.OnDblClick != null)
            {
                this.OnDblClick(sender, e);
            }
        }

        /// <summary>
        /// Whole-control mouse down, move and up, each with its own argument type. These are
        /// separate from the per-element mouse methods above, and raising one does not raise the
        /// others.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiPlotXEvents_OnMouseDownEvent e)
        {
            if (this.OnMouseDown != null)
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, IiPlotXEvents_OnMouseMoveEvent e)
        {
            if (this.OnMouseMove != null)
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, IiPlotXEvents_OnMouseUpEvent e)
        {
            if (this.OnMouseUp != null)
            {
                this.OnMouseUp(sender, e);
            }
        }

        /// <summary>
        /// The data-cursor change and the axis span and min changes below are forwarded one per
        /// call. A caller that changes both span and min must raise each method separately for both
        /// to be reported.
        /// </summary>
        internal void RaiseOnOnDataCursorChange(object sender, IiPlotXEvents_OnDataCursorChangeEvent e)
        {
            if (this.OnDataCursorChange != null)
            {
                this.OnDataCursorChange(sender, e);
            }
        }

        internal void RaiseOnOnXAxisSpanChange(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent e)
        {
            if (this.OnXAxisSpanChange != null)
            {
                this.OnXAxisSpanChange(sender, e);
            }
        }

        internal void RaiseOnOnXAxisMinChange(object sender, IiPlotXEvents_OnXAxisMinChangeEvent e)
        {
            if (this.OnXAxisMinChange != null)
            {
                this.OnXAxisMinChange(sender, e);
            }
        }

        internal void RaiseOnOnYAxisSpanChange(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent e)
        {
            if (this.OnYAxisSpanChange != null)
            {
                this.OnYAxisSpanChange(sender, e);
            }
        }

        internal void RaiseOnOnYAxisMinChange(object sender, IiPlotXEvents_OnYAxisMinChangeEvent e)
        {
            if (this.OnYAxisMinChange != null)
            {
                this.OnYAxisMinChange(sender, e);
            }
        }

        /// <summary>
        /// X-axis label customisation uses the named member OnXAxisCustomizeLabel, while the Y-axis
        /// counterpart that follows reads aih.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent e)
        {
            if (this.OnXAxisCustomizeLabel != null)
            {
                this.OnXAxisCustomizeLabel(sender, e);
            }
        }

        /// <summary>
        /// From here on, each Raise method reads a short-named member (aih, aii and so on) instead
        /// of one named after the notification. The check-and-invoke is identical, and each method
        /// reads a different member.
        /// </summary>
        internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent e)
        {
            if (this.aih != null)
            {
                this.aih(sender, e);
            }
        }

        /// <summary>
        /// Before-print and after-print carry a plain EventArgs and are two separate calls. Nothing
        /// here ensures that the second follows the first.
        /// </summary>
        internal void RaiseOnOnBeforePrint(object sender, EventArgs e)
        {
            if (this.aii != null)
            {
                this.aii(sender, e);
            }
        }

        internal void RaiseOnOnAfterPrint(object sender, EventArgs e)
        {
            if (this.aij != null)
            {
                this.aij(sender, e);
            }
        }

        /// <summary>
        /// Data-point click goes through aik with the same null check. A call with no subscribers
        /// returns immediately.
        /// </summary>
        internal void RaiseOnOnClickDataPoint(object sender, IiPlotXEvents_OnClickDataPointEvent e)
        {
            if (this.aik != null)
            {
                this.aik(sender, e);
            }
        }

        internal void RaiseOnOnClickAnnotation(object sender, IiPlotXEvents_OnClickAnnotationEvent e)
        {
            if (this.ail != null)
            {
                this.ail(sender, e);
            }
        }

        /// <summary>
        /// The got-focus methods for channel, axes, data cursor, data view and legend each read
        /// their own member, from aim through air.
        /// </summary>
        internal void RaiseOnOnGotFocusChannel(object sender, IiPlotXEvents_OnGotFocusChannelEvent e)
        {
            if (this.aim != null)
            {
                this.aim(sender, e);
            }
        }

        internal void RaiseOnOnGotFocusXAxis(object sender, IiPlotXEvents_OnGotFocusXAxisEvent e)
        {
            if (this.ain != null)
            {
                this.ain(sender, e);
            }
        }

        internal void RaiseOnOnGotFocusYAxis(object sender, IiPlotXEvents_OnGotFocusYAxisEvent e)
        {
            if (this.aio != null)
            {
                this.aio(sender, e);
            }
        }

        internal void RaiseOnOnGotFocusDataCursor(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent e)
        {
            if (this.aip != null)
            {
                this.aip(sender, e);
            }
        }

        internal void RaiseOnOnGotFocusDataView(object sender, IiPlotXEvents_OnGotFocusDataViewEvent e)
        {
            if (this.aiq != null)
            {
                this.aiq(sender, e);
            }
        }

        internal void RaiseOnOnGotFocusLegend(object sender, IiPlotXEvents_OnGotFocusLegendEvent e)
        {
            if (this.air != null)
            {
                this.air(sender, e);
            }
        }

        /// <summary>
        /// The lost-focus methods mirror the got-focus ones above, reading members ais through aix.
        /// The two sets are independent of each other.
        /// </summary>
        internal void RaiseOnOnLostFocusChannel(object sender, IiPlotXEvents_OnLostFocusChannelEvent e)
        {
            if (this.ais != null)
            {
                this.ais(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusXAxis(object sender, IiPlotXEvents_OnLostFocusXAxisEvent e)
        {
            if (this.ait != null)
            {
                this.ait(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusYAxis(object sender, IiPlotXEvents_OnLostFocusYAxisEvent e)
        {
            if (this.aiu != null)
            {
                this.aiu(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusDataCursor(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent e)
        {
            if (this.aiv != null)
            {
                this.aiv(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusDataView(object sender, IiPlotXEvents_OnLostFocusDataViewEvent e)
        {
            if (this.aiw != null)
            {
                this.aiw(sender, e);
            }
        }

        internal void RaiseOnOnLostFocusLegend(object sender, IiPlotXEvents_OnLostFocusLegendEvent e)
        {
            if (this.aix != null)
            {
                this.aix(sender, e);
            }
        }

        internal void RaiseOnOnLimitLine1PositionChange(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent e)
        {
            if (this.aiy != null)
            {
                this.aiy(sender, e);
            }
        }

        internal void RaiseOnOnLimitLine2PositionChange(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent e)
        {
            if (this.aiz != null)
            {
                this.aiz(sender, e);
            }
        }

        /// <summary>
        /// The before-load and after-load property notifications carry a plain EventArgs. As with
        /// printing, their order depends entirely on the caller.
        /// </summary>
        internal void RaiseOnOnBeforeLoadProperties(object sender, EventArgs e)
        {
            if (this.aja != null)
            {
                this.aja(sender, e);
            }
        }

        internal void RaiseOnOnAfterLoadProperties(object sender, EventArgs e)
        {
            if (this.ajb != null)
            {
                this.ajb(sender, e);
            }
        }
    }

    /// <summary>
    /// Argument container for a channel wheel notification. It derives from object, not EventArgs,
    /// and its fields are public and not readonly, so any code holding the instance can overwrite
    /// them. Being a class, one instance handed to several handlers is shared: a field written by
    /// one handler is what the next handler reads.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelChannelEvent
    {
        /// <summary>
        /// Stored exactly as passed. The constructor does no range check, so a negative or
        /// out-of-range index is kept as is.
        /// </summary>
        public int index;
        /// <summary>
        /// Kept as a plain int with its sign intact; nothing here scales or normalises it.
        /// </summary>
        public int wheelData;
        /// <summary>
        /// A short, unlike the int fields around it. Its value is stored without interpretation.
        /// </summary>
        public short shift;
        /// <summary>
        /// These wheel classes call the position screenX and screenY, where the mouse-move and
        /// mouse-down classes use x and y. Both are stored the same way, as raw ints.
        /// </summary>
        public int screenX;
        public int screenY;

        /// <summary>
        /// Parameters are assigned in declaration order. Four of them are int, so swapping index
        /// with screenX or wheelData compiles without any error; callers must match positions
        /// carefully.
        /// </summary>
        public IiPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Same layout and constructor as the channel wheel class. The types are distinct, though, so
    /// an instance of one cannot be passed where the other is expected.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelLimitEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelLimitEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel arguments for a data cursor, with the same five fields copied verbatim.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelDataCursorEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelDataCursorEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Wheel arguments for an annotation. It is identical in shape to the other wheel classes and
    /// likewise unvalidated.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelAnnotationEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelAnnotationEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Carries two indices and a text. Because aText is a public string field, a handler can
    /// replace it by assignment, and any code holding the same instance afterwards reads the new
    /// text.
    /// </summary>
    public class IiPlotXEvents_OnDataPointCustomizeHintEvent
    {
        public int channelIndex;
        public int dataPointIndex;
        /// <summary>
        /// May be null if the caller passes null; the constructor stores the reference without
        /// checking it.
        /// </summary>
        public string aText;

        public IiPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
        {
            this.channelIndex = channelIndex;
            this.dataPointIndex = dataPointIndex;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Mouse-down arguments for a data point. Button and shift are both short, so passing them in
    /// the wrong order compiles silently.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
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
    /// Unlike the down and up variants, the move arguments have no button field, only shift and the
    /// position.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same fields and order as the mouse-down data-point class. The two differ only in type.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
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
    /// Holds only an index. Move and resize for annotations use separate single-field classes.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationMoveUserEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationMoveUserEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAnnotationResizeUserEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationResizeUserEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Pairs a page index with a flag. Both are stored as given, so nothing stops a caller from
    /// passing lastPage true for a page that is not the highest index.
    /// </summary>
    public class IiPlotXEvents_OnBeforePrintPageEvent
    {
        public int pageIndex;
        public bool lastPage;

        public IiPlotXEvents_OnBeforePrintPageEvent(int pageIndex, bool lastPage)
        {
            this.pageIndex = pageIndex;
            this.lastPage = lastPage;
        }
    }

    /// <summary>
    /// The mouse-move classes for legend, channel, limit, data cursor and annotation all share this
    /// four-field layout: index, shift, x and y.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveLegendEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveLegendEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseMoveChannelEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveChannelEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseMoveLimitEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveLimitEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseMoveDataCursorEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveDataCursorEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseMoveAnnotationEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveAnnotationEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the previous and new min and span of an X axis. The four doubles are independent:
    /// none is computed from another here, and NaN, infinity, zero or negative values are stored
    /// without complaint.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// Y-axis counterpart with the same five fields and constructor order.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// The only argument class here with a cancel field. The constructor takes its starting value,
    /// and the field stays writable afterwards.
    /// </summary>
    public class IiPlotXEvents_OnBeforeToolBarButtonClickEvent
    {
        public int index;
        /// <summary>
        /// An enum from iPlotLibrary. C# does not range-check enums, so any value of its underlying
        /// type can be stored here, named or not.
        /// </summary>
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;
        /// <summary>
        /// Public and writable, so a handler can set it. Since the object is a reference type, code
        /// that keeps the same instance sees that value after the handlers return.
        /// </summary>
        public bool cancel;

        public IiPlotXEvents_OnBeforeToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, bool cancel)
        {
            this.index = index;
            this.buttonType = buttonType;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// The add notifications for channel, axes, data cursor, data view, legend, limit, table and
    /// annotation each get a separate class holding one index. The types cannot be mixed up at
    /// compile time even though their contents match.
    /// </summary>
    public class IiPlotXEvents_OnAddChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnAddChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddTableEvent
    {
        public int index;

        public IiPlotXEvents_OnAddTableEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnAddAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnAddAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// The remove classes mirror the add ones: one index each, stored without validation.
    /// </summary>
    public class IiPlotXEvents_OnRemoveChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveTableEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveTableEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnRemoveAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Records one data point's old and new coordinates, identified by channel and data index. For
    /// example, built with oldX 1, oldY 2, newX 1, newY 5, it holds those four doubles; any
    /// difference between them is left for the reader to compute.
    /// </summary>
    public class IiPlotXEvents_OnDataPointMovedEvent
    {
        public int channelIndex;
        public int dataIndex;
        public double oldX;
        public double oldY;
        public double newX;
        public double newY;

        public IiPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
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
    /// Wheel arguments for the X axis, with the same layout as the channel wheel class.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelXAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelXAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Y-axis, data-view and legend wheel classes follow, all with the same five-field shape.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelYAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelYAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiPlotXEvents_OnMouseWheelDataViewEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelDataViewEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiPlotXEvents_OnMouseWheelLegendEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelLegendEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Annotation double-click holds only an index, while the mouse-down and mouse-up classes also
    /// carry position and button data.
    /// </summary>
    public class IiPlotXEvents_OnDblClickAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Same fields as the Finished class for the X axis, but a separate type. A handler written for
    /// one cannot receive the other.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnXAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    public class IiPlotXEvents_OnYAxisMinSpanChangeEvent
    {
        public int index;
        public double oldMin;
        public double oldSpan;
        public double newMin;
        public double newSpan;

        public IiPlotXEvents_OnYAxisMinSpanChangeEvent(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            this.index = index;
            this.oldMin = oldMin;
            this.oldSpan = oldSpan;
            this.newMin = newMin;
            this.newSpan = newSpan;
        }
    }

    /// <summary>
    /// A single index for the data cursor about to update. It carries no values of the cursor
    /// itself.
    /// </summary>
    public class IiPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// The hint classes for X axis, Y axis and toolbar pair an index with a writable aText. A
    /// handler can overwrite the text on the shared instance.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnXAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiPlotXEvents_OnYAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnYAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiPlotXEvents_OnToolBarCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnToolBarCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Like the before-click toolbar class but without a cancel field, so this argument offers
    /// nothing for a handler to veto.
    /// </summary>
    public class IiPlotXEvents_OnToolBarButtonClickEvent
    {
        public int index;
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;

        public IiPlotXEvents_OnToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
        {
            this.index = index;
            this.buttonType = buttonType;
        }
    }

    /// <summary>
    /// The mouse-down classes for X axis, Y axis, data view and legend share one layout: index,
    /// button, shift, x and y. Every argument is copied into its field unchanged.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownXAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseDownYAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownYAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Data-view mouse-down arguments. As elsewhere, x and y are stored as raw ints with no
    /// conversion.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownDataViewEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Legend mouse-down arguments, the same shape as the three classes above. A negative index or
    /// position is stored as given.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownLegendEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownLegendEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
