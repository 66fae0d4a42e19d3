using System;

namespace AxiPlotLibrary
{
    // The AxiXYPlotX argument classes that the other files of this folder
    // name and none declares. Each argument class holds the event's arguments as public fields,
    // named and typed like those of its twin of the XPlot family, of the control's event interface,
    // or of its siblings (the mouse and key events like the scope's).

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnBeforeZoomBoxEvent
    {
    }

    public class IiXYPlotXEvents_OnClickAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public class IiXYPlotXEvents_OnClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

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
        public int index;

        public IiXYPlotXEvents_OnDblClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnDblClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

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
        public short key;

        public IiXYPlotXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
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
        public int index;

        public IiXYPlotXEvents_OnLimitLine1PositionChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLimitLine2PositionChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLimitLine2PositionChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusLegendEvent(int index)
        {
            this.index = index;
        }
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
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownAnnotationEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownChannelEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownChannelEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownDataCursorEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownDataCursorEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownDataViewEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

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
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownLegendEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownLimitEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownLimitEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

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
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownYAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveDataViewEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveDataViewEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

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
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveYAxisEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpAnnotationEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpAnnotationEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpChannelEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpChannelEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpDataCursorEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpDataCursorEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpDataViewEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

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
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpLegendEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpLimitEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpLimitEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpXAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseUpYAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpYAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuAnnotationEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuAnnotationEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuChannelEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuChannelEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuDataCursorEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuDataCursorEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuDataViewEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuDataViewEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuLegendEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuLegendEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuLimitEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuLimitEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuXAxisEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuXAxisEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnPopupMenuYAxisEvent
    {
        public int index;
        public bool cancel;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuYAxisEvent(int index, bool cancel, int screenX, int screenY)
        {
            this.index = index;
            this.cancel = cancel;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public class IiXYPlotXEvents_OnToolBarButtonClickEvent
    {
        public int index;
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;

        public IiXYPlotXEvents_OnToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
        {
            this.index = index;
            this.buttonType = buttonType;
        }
    }

    public class IiXYPlotXEvents_OnToolBarCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnToolBarCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnXAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnXAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnXAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiXYPlotXEvents_OnXAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    public class IiXYPlotXEvents_OnXAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnXAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnXAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnXAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnYAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnYAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnYAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiXYPlotXEvents_OnYAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    public class IiXYPlotXEvents_OnYAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnYAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnYAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnYAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Receives the XY chart's events once CreateSink connected it to the control's event source, for
    /// the control that created it. Only a native control (under .NET) raises events this way.
    /// </summary>
    public class AxiXYPlotXEventMulticaster
    {
        private AxiXYPlotX parent;

        public AxiXYPlotXEventMulticaster(AxiXYPlotX parent)
        {
            this.parent = parent;
        }
    }
}
