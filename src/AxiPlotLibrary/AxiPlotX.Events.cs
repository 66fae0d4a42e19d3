/*
 * Declares the handler delegate types and event-argument classes through which AxiPlotX hands
 * chart events to the program's code. Each delegate takes the sending control and one argument
 * object, and a handler attached to an event of that delegate type receives the argument built
 * when the event is raised. Most argument classes carry no data, so their handlers learn only
 * which event happened. The rest keep public fields that their constructor fills once and handlers
 * read afterwards, such as an axis or data cursor index, key and modifier codes, mouse coordinates
 * or a new axis value. AxiPlotXEventMulticaster only records the control it was built for.
 */
using System;

namespace AxiPlotLibrary
{
    // The AxiPlotX handler delegates and argument classes that the other files of this folder
    // name and none declares. An argument class holds only what is used of it: the fields the
    // program's handlers read, and a constructor with the event's arguments where the wrapper's
    // join (AxiPlotX.Join.cs) raises the event.

    #region Delegates for the XPlot control

    [Serializable]
    public delegate void IiPlotXEvents_OnAddAnnotationEventHandler(object sender, IiPlotXEvents_OnAddAnnotationEvent e);
    /// <summary>
    /// Each delegate here has the same two-parameter shape: the control that raised the event and
    /// one argument object of the matching IiPlotXEvents class. Because each delegate type names
    /// its own argument class, a handler written for one delegate cannot be attached to another
    /// event, even when both argument classes are empty.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnAddChannelEventHandler(object sender, IiPlotXEvents_OnAddChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddDataCursorEventHandler(object sender, IiPlotXEvents_OnAddDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddDataViewEventHandler(object sender, IiPlotXEvents_OnAddDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddLegendEventHandler(object sender, IiPlotXEvents_OnAddLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddLimitEventHandler(object sender, IiPlotXEvents_OnAddLimitEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddTableEventHandler(object sender, IiPlotXEvents_OnAddTableEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddXAxisEventHandler(object sender, IiPlotXEvents_OnAddXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAddYAxisEventHandler(object sender, IiPlotXEvents_OnAddYAxisEvent e);
    /// <summary>
    /// The annotation coordinate delegates pair with the two empty argument classes further down,
    /// so a handler for the change, or for its finish, gets no coordinates in its argument.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAnnotationMoveUserEventHandler(object sender, IiPlotXEvents_OnAnnotationMoveUserEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnAnnotationResizeUserEventHandler(object sender, IiPlotXEvents_OnAnnotationResizeUserEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnBeforePrintPageEventHandler(object sender, IiPlotXEvents_OnBeforePrintPageEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler(object sender, IiPlotXEvents_OnBeforeToolBarButtonClickEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnBeforeZoomBoxEventHandler(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent e);
    /// <summary>
    /// The Click delegates cover the annotation, channel, data cursor, data point, data view,
    /// legend, limit and both axis kinds. Every one of their argument classes below is empty, so
    /// the argument tells a handler which kind of part was clicked but not which item or where.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnClickAnnotationEventHandler(object sender, IiPlotXEvents_OnClickAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickChannelEventHandler(object sender, IiPlotXEvents_OnClickChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickDataCursorEventHandler(object sender, IiPlotXEvents_OnClickDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickDataPointEventHandler(object sender, IiPlotXEvents_OnClickDataPointEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickDataViewEventHandler(object sender, IiPlotXEvents_OnClickDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickLegendEventHandler(object sender, IiPlotXEvents_OnClickLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickLimitEventHandler(object sender, IiPlotXEvents_OnClickLimitEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickXAxisEventHandler(object sender, IiPlotXEvents_OnClickXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnClickYAxisEventHandler(object sender, IiPlotXEvents_OnClickYAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDataCursorChangeEventHandler(object sender, IiPlotXEvents_OnDataCursorChangeEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDataCursorCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDataPointCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataPointCustomizeHintEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDataPointMovedEventHandler(object sender, IiPlotXEvents_OnDataPointMovedEvent e);
    /// <summary>
    /// The DblClick delegates follow the Click set part for part, and the DblClick argument classes
    /// below likewise hold no fields.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickAnnotationEventHandler(object sender, IiPlotXEvents_OnDblClickAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickChannelEventHandler(object sender, IiPlotXEvents_OnDblClickChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickDataCursorEventHandler(object sender, IiPlotXEvents_OnDblClickDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickDataPointEventHandler(object sender, IiPlotXEvents_OnDblClickDataPointEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickDataViewEventHandler(object sender, IiPlotXEvents_OnDblClickDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickLegendEventHandler(object sender, IiPlotXEvents_OnDblClickLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickLimitEventHandler(object sender, IiPlotXEvents_OnDblClickLimitEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickXAxisEventHandler(object sender, IiPlotXEvents_OnDblClickXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnDblClickYAxisEventHandler(object sender, IiPlotXEvents_OnDblClickYAxisEvent e);
    /// <summary>
    /// Among the GotFocus delegates, only the x axis and y axis arguments carry data: an index
    /// naming the axis that gained focus. The annotation, channel, data cursor, data view and
    /// legend ones are empty.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusChannelEventHandler(object sender, IiPlotXEvents_OnGotFocusChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusDataViewEventHandler(object sender, IiPlotXEvents_OnGotFocusDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusLegendEventHandler(object sender, IiPlotXEvents_OnGotFocusLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusXAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnGotFocusYAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusYAxisEvent e);
    /// <summary>
    /// The key down and key up arguments carry a key code and a modifier value, while the key press
    /// argument below is empty, so a handler of that event receives no character.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnKeyDownEventHandler(object sender, IiPlotXEvents_OnKeyDownEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnKeyPressEventHandler(object sender, IiPlotXEvents_OnKeyPressEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnKeyUpEventHandler(object sender, IiPlotXEvents_OnKeyUpEvent e);
    /// <summary>
    /// Both limit line position delegates take empty arguments, so no position travels with the
    /// event.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnLimitLine1PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLimitLine2PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent e);
    /// <summary>
    /// The LostFocus delegates mirror the GotFocus set: their x and y axis arguments hold the index
    /// of the axis that lost focus, and the rest hold nothing.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusChannelEventHandler(object sender, IiPlotXEvents_OnLostFocusChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusDataViewEventHandler(object sender, IiPlotXEvents_OnLostFocusDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusLegendEventHandler(object sender, IiPlotXEvents_OnLostFocusLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusXAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnLostFocusYAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusYAxisEvent e);
    /// <summary>
    /// Of the mouse down arguments below, the whole-control one carries button, modifiers and
    /// coordinates, while the annotation, channel, data cursor and limit ones are empty.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownChannelEventHandler(object sender, IiPlotXEvents_OnMouseDownChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownDataPointEventHandler(object sender, IiPlotXEvents_OnMouseDownDataPointEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownDataViewEventHandler(object sender, IiPlotXEvents_OnMouseDownDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownLegendEventHandler(object sender, IiPlotXEvents_OnMouseDownLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownLimitEventHandler(object sender, IiPlotXEvents_OnMouseDownLimitEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownXAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseDownYAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownYAxisEvent e);
    /// <summary>
    /// Among the mouse move arguments below, only the x axis one has fields; the whole-control,
    /// data view and y axis ones are empty.
    /// </summary>
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseMoveAnnotationEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveChannelEventHandler(object sender, IiPlotXEvents_OnMouseMoveChannelEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataCursorEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveDataPointEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataPointEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveDataViewEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveEventHandler(object sender, IiPlotXEvents_OnMouseMoveEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveLegendEventHandler(object sender, IiPlotXEvents_OnMouseMoveLegendEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveLimitEventHandler(object sender, IiPlotXEvents_OnMouseMoveLimitEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveXAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseMoveYAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent e);
    [Serializable]
    public delegate void IiPlotXEvents_OnMouseUpAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent e);

    #endregion

    /// <summary>
    /// An empty argument class like this one has only the parameterless constructor C# supplies
    /// when none is declared. Its instance carries no state, so the delegate a handler was attached
    /// through is all the handler learns.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
    }

    public class IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
    }

    public class IiPlotXEvents_OnBeforeZoomBoxEvent
    {
    }

    public class IiPlotXEvents_OnClickAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnClickChannelEvent
    {
    }

    public class IiPlotXEvents_OnClickDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnClickDataPointEvent
    {
    }

    public class IiPlotXEvents_OnClickDataViewEvent
    {
    }

    public class IiPlotXEvents_OnClickLegendEvent
    {
    }

    public class IiPlotXEvents_OnClickLimitEvent
    {
    }

    public class IiPlotXEvents_OnClickXAxisEvent
    {
    }

    public class IiPlotXEvents_OnClickYAxisEvent
    {
    }

    /// <summary>
    /// index is the data cursor the event refers to. The constructor copies the int into a public
    /// field, so a handler that writes to it changes only this argument object. In the XY
    /// counterpart it is the cursor whose pointer is being dragged.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// aText holds the hint text and is public and writable, so it can carry a replacement back to
    /// whoever raised the event and reads it after the handlers run. AxiXYPlotX's matching class is
    /// used that way, and the rewritten text is handed back to its PlotComponent. index names the
    /// data cursor whose hint is being built.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiPlotXEvents_OnDblClickChannelEvent
    {
    }

    public class IiPlotXEvents_OnDblClickDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnDblClickDataPointEvent
    {
    }

    public class IiPlotXEvents_OnDblClickDataViewEvent
    {
    }

    public class IiPlotXEvents_OnDblClickLegendEvent
    {
    }

    public class IiPlotXEvents_OnDblClickLimitEvent
    {
    }

    public class IiPlotXEvents_OnDblClickXAxisEvent
    {
    }

    public class IiPlotXEvents_OnDblClickYAxisEvent
    {
    }

    public class IiPlotXEvents_OnGotFocusAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnGotFocusChannelEvent
    {
    }

    public class IiPlotXEvents_OnGotFocusDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnGotFocusDataViewEvent
    {
    }

    public class IiPlotXEvents_OnGotFocusLegendEvent
    {
    }

    /// <summary>
    /// index names the x axis that took focus. AxiXYPlotX raises its matching event only with an
    /// index of zero or more, found by hit-testing a mouse press, and only after any lost-focus
    /// event for the axis that had focus before.
    /// </summary>
    public class IiPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Same as the x axis case, for a y axis. The two are tracked separately, so one press can move
    /// focus on both.
    /// </summary>
    public class IiPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// key and shift are 16-bit values. AxiXYPlotX's matching class takes key from the low 16 bits
    /// of the WM_KEYDOWN WParam, for example 65 for the A key. It takes shift from
    /// Control.ModifierKeys shifted down by 16 bits, giving 1 for Shift, 2 for Ctrl, 4 for Alt, and
    /// sums such as 3 for Shift with Ctrl.
    /// </summary>
    public class IiPlotXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiPlotXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPlotXEvents_OnKeyPressEvent
    {
    }

    /// <summary>
    /// Same fields as the key down argument, filled from WM_KEYUP in AxiXYPlotX's matching class.
    /// </summary>
    public class IiPlotXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiPlotXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPlotXEvents_OnLimitLine1PositionChangeEvent
    {
    }

    public class IiPlotXEvents_OnLimitLine2PositionChangeEvent
    {
    }

    public class IiPlotXEvents_OnLostFocusAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnLostFocusChannelEvent
    {
    }

    public class IiPlotXEvents_OnLostFocusDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnLostFocusDataViewEvent
    {
    }

    public class IiPlotXEvents_OnLostFocusLegendEvent
    {
    }

    /// <summary>
    /// index names the x axis that lost focus. In AxiXYPlotX this is the previously focused axis,
    /// sent when a press lands on a different x axis or off every x axis.
    /// </summary>
    public class IiPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPlotXEvents_OnMouseDownAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnMouseDownChannelEvent
    {
    }

    public class IiPlotXEvents_OnMouseDownDataCursorEvent
    {
    }

    /// <summary>
    /// button, shift, x and y describe the press. In AxiXYPlotX's counterpart, button is 2 for a
    /// right-button press and 1 otherwise. There, x and y are client-area pixels read as signed
    /// 16-bit words of the message's LParam, so a word above 0x7FFF reads as a negative coordinate.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseDownLimitEvent
    {
    }

    public class IiPlotXEvents_OnMouseMoveDataViewEvent
    {
    }

    public class IiPlotXEvents_OnMouseMoveEvent
    {
    }

    /// <summary>
    /// index names the x axis under the mouse, with modifiers and coordinates as in the mouse down
    /// argument. There is no button field, so a handler cannot tell a drag from a plain move
    /// through this argument.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveXAxisEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveXAxisEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseMoveYAxisEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpChannelEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpDataViewEvent
    {
    }

    /// <summary>
    /// Same four fields as the mouse down argument, describing the release instead of the press.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPlotXEvents_OnMouseUpLegendEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpLimitEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpXAxisEvent
    {
    }

    public class IiPlotXEvents_OnMouseUpYAxisEvent
    {
    }

    /// <summary>
    /// The popup menu arguments, one per chart part, are all empty.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuAnnotationEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuChannelEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuDataCursorEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuDataViewEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuLegendEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuLimitEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuXAxisEvent
    {
    }

    public class IiPlotXEvents_OnPopupMenuYAxisEvent
    {
    }

    /// <summary>
    /// The label customising arguments have no text field, so a handler has nothing through which
    /// to return a changed label.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeLabelEvent
    {
    }

    /// <summary>
    /// The x axis minimum and span arguments are empty, unlike the y axis ones below, which carry
    /// an index and the new value.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinChangeEvent
    {
    }

    public class IiPlotXEvents_OnXAxisSpanChangeEvent
    {
    }

    public class IiPlotXEvents_OnYAxisCustomizeLabelEvent
    {
    }

    /// <summary>
    /// index names the y axis and newValue the value given for its new minimum, both copied in by
    /// the constructor; for example, a handler may receive index 0 with newValue 10.0.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinChangeEvent
    {
        public int index;
        public double newValue;

        public IiPlotXEvents_OnYAxisMinChangeEvent(int index, double newValue)
        {
            this.index = index;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Same shape as the minimum argument, with newValue holding the axis's new span instead.
    /// </summary>
    public class IiPlotXEvents_OnYAxisSpanChangeEvent
    {
        public int index;
        public double newValue;

        public IiPlotXEvents_OnYAxisSpanChangeEvent(int index, double newValue)
        {
            this.index = index;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Receives the chart's events once CreateSink connected it to the control's event source, for
    /// the control that created it. Only a native control (under .NET) raises events this way.
    /// </summary>
    public class AxiPlotXEventMulticaster
    {
        /// <summary>
        /// The control passed to the constructor, held for the object's lifetime.
        /// </summary>
        private AxiPlotX parent;

        public AxiPlotXEventMulticaster(AxiPlotX parent)
        {
            this.parent = parent;
        }
    }
}
