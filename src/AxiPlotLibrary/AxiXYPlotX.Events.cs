/*
 * Declares the event-argument classes for AxiXYPlotX, each being the single argument its handler
 * receives. Empty classes signal only which event fired, while the others store their
 * constructor's values in public fields. Every class with fields is built in AxiXYPlotX.Join.cs
 * from PlotComponent callbacks or window messages, so their contents follow that code: mouse
 * coordinates come from the message's LParam, axis and data cursor indices from hit tests, key
 * codes from WParam, and axis changes from the PlotComponent's AxisChange callback as a bare
 * double. AxiXYPlotXEventMulticaster only records the control it was built for.
 */
using System;

namespace AxiPlotLibrary
{
    // The AxiXYPlotX argument classes that the other files of this folder name and none
    // declares. An argument class holds only what is used of it: the fields the program's
    // handlers read, and a constructor with the event's arguments where the wrapper's join
    // (AxiXYPlotX.Join.cs) raises the event.

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
    }

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
    }

    public class IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
    }

    public class IiXYPlotXEvents_OnBeforeZoomBoxEvent
    {
    }

    public class IiXYPlotXEvents_OnClickAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnClickChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnClickDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnClickDataPointEvent
    {
    }

    public class IiXYPlotXEvents_OnClickDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnClickLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnClickLimitEvent
    {
    }

    public class IiXYPlotXEvents_OnClickXAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnClickYAxisEvent
    {
    }

    /// <summary>
    /// index is the data cursor being dragged. AxiXYPlotX's WndProc raises this event on every
    /// mouse move while a pointer picked up by HitTestCursor is held, passing draggedCursor.
    /// </summary>
    public class IiXYPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// aText starts as the hint the PlotComponent proposes. After the handlers return, EndInit's
    /// callback copies aText back into the PlotComponent's ref parameter. So a handler that sets
    /// aText to "3.5 V" where "3.5" was proposed changes the hint, and one that leaves it alone
    /// keeps the original.
    /// </summary>
    public class IiXYPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnDblClickChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickDataPointEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickLimitEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickXAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnDblClickYAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnGotFocusAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnGotFocusChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnGotFocusDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnGotFocusDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnGotFocusLegendEvent
    {
    }

    /// <summary>
    /// Raised on a press whose hit test finds an x axis other than the focused one, with that
    /// axis's index, which is never negative here.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// key is the low 16 bits of the message's WParam, and shift is the modifier value WndProc
    /// computes once per message.
    /// </summary>
    public class IiXYPlotXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiXYPlotXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiXYPlotXEvents_OnKeyPressEvent
    {
    }

    public class IiXYPlotXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiXYPlotXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiXYPlotXEvents_OnLimitLine1PositionChangeEvent
    {
    }

    public class IiXYPlotXEvents_OnLimitLine2PositionChangeEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseDownChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseDownDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseDownDataViewEvent
    {
    }

    /// <summary>
    /// button is 1 for a left press and 2 for a right one. x and y are the signed low and high
    /// words of LParam, so LParam 0x00320064 gives x 100 and y 50.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseDownLimitEvent
    {
    }

    /// <summary>
    /// Raised only when the press falls on an x axis. It comes after the plain mouse down and after
    /// any focus changes, with the same button, modifiers and coordinates plus that axis's index.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownXAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownYAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseMoveDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseMoveEvent
    {
    }

    /// <summary>
    /// Raised for each mouse move over an x axis, whether or not a button is down or a data cursor
    /// is being dragged.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveXAxisEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveXAxisEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveYAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpDataViewEvent
    {
    }

    /// <summary>
    /// Filled like the mouse down argument; WndProc raises it before the click event on each left
    /// or right release.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpLimitEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpXAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnMouseUpYAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuAnnotationEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuChannelEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuDataCursorEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuDataViewEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuLegendEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuLimitEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuXAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnPopupMenuYAxisEvent
    {
    }

    public class IiXYPlotXEvents_OnToolBarButtonClickEvent
    {
    }

    public class IiXYPlotXEvents_OnToolBarCustomizeHintEvent
    {
    }

    public class IiXYPlotXEvents_OnXAxisCustomizeHintEvent
    {
    }

    public class IiXYPlotXEvents_OnXAxisCustomizeLabelEvent
    {
    }

    /// <summary>
    /// Only the new value travels: the callback that builds this argument receives an axis index
    /// but does not pass it on. So with several x axes, a handler cannot tell from the argument
    /// which one changed.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisMinChangeEvent
    {
        public double newValue;

        public IiXYPlotXEvents_OnXAxisMinChangeEvent(double newValue)
        {
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Same as the minimum argument, for an x axis span change.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisSpanChangeEvent
    {
        public double newValue;

        public IiXYPlotXEvents_OnXAxisSpanChangeEvent(double newValue)
        {
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnYAxisCustomizeHintEvent
    {
    }

    public class IiXYPlotXEvents_OnYAxisCustomizeLabelEvent
    {
    }

    /// <summary>
    /// The y axis counterparts of the x axis classes above, also built without the axis index,
    /// unlike AxiPlotX's y axis arguments, which keep it.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisMinChangeEvent
    {
        public double newValue;

        public IiXYPlotXEvents_OnYAxisMinChangeEvent(double newValue)
        {
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnYAxisSpanChangeEvent
    {
        public double newValue;

        public IiXYPlotXEvents_OnYAxisSpanChangeEvent(double newValue)
        {
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Receives the XY chart's events once CreateSink connected it to the control's event source, for
    /// the control that created it. Only a native control (under .NET) raises events this way.
    /// </summary>
    public class AxiXYPlotXEventMulticaster
    {
        /// <summary>
        /// The control passed to the constructor, held for the object's lifetime.
        /// </summary>
        private AxiXYPlotX parent;

        public AxiXYPlotXEventMulticaster(AxiXYPlotX parent)
        {
            this.parent = parent;
        }
    }
}
