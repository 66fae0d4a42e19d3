/*
 * Declares the public events of the AxiXYPlotX AxHost wrapper so that Windows Forms code can
 * subscribe to them. Each declaration is a field-like event: it holds a multicast delegate that
 * stays null until the first handler is added with +=. Whatever code raises these events must copy
 * the field and check it for null before invoking it. Handlers run in the order they were added.
 */
using System.Windows.Forms;

namespace AxiPlotLibrary
{
    public partial class AxiXYPlotX : AxHost
    {
        #region Variables

        /// <summary>
        /// These events use System.EventHandler, so a handler receives only the sender and an
        /// EventArgs with no extra data. Inside this class the name OnClick means this event,
        /// because an event hides any inherited member with the same name, including the protected
        /// Control.OnClick method. OnDblClick hides nothing, since Control names its method
        /// OnDoubleClick.
        /// </summary>
        public event System.EventHandler OnClick;
        public event System.EventHandler OnDblClick;
        /// <summary>
        /// The three mouse events hide the inherited Control methods OnMouseDown, OnMouseMove and
        /// OnMouseUp in the same way, so calling the base behaviour from this class needs
        /// base.OnMouseDown(e) and the like.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseDownEventHandler OnMouseDown;
        public event IiXYPlotXEvents_OnMouseMoveEventHandler OnMouseMove;
        public event IiXYPlotXEvents_OnMouseUpEventHandler OnMouseUp;
        /// <summary>
        /// From here on, most events have their own IiXYPlotXEvents_ delegate type. A handler must
        /// match that type's parameter list, and an EventHandler method will not compile against
        /// it.
        /// </summary>
        public event IiXYPlotXEvents_OnDataCursorChangeEventHandler OnDataCursorChange;
        public event IiXYPlotXEvents_OnXAxisSpanChangeEventHandler OnXAxisSpanChange;
        public event IiXYPlotXEvents_OnXAxisMinChangeEventHandler OnXAxisMinChange;
        public event IiXYPlotXEvents_OnDblClickAnnotationEventHandler OnDblClickAnnotation;
        public event IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler OnXAxisMinSpanChange;
        public event IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler OnYAxisMinSpanChange;
        /// <summary>
        /// The five After events go back to System.EventHandler, so their subscribers get no
        /// payload and must read any state they need from the sender.
        /// </summary>
        public event System.EventHandler OnAfterSaveProperties;
        public event System.EventHandler OnAfterLoadData;
        public event System.EventHandler OnAfterSaveData;
        public event System.EventHandler OnAfterOpenEditor;
        public event System.EventHandler OnAfterCloseEditor;
        public event IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnBeforeDataCursorUpdate;
        public event IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler OnXAxisCustomizeHint;
        public event IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler OnYAxisCustomizeHint;
        public event IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler OnToolBarCustomizeHint;
        public event IiXYPlotXEvents_OnToolBarButtonClickEventHandler OnToolBarButtonClick;
        /// <summary>
        /// The mouse-down, mouse-up, mouse-move, popup-menu, click and double-click families each
        /// declare one event per delegate type. One method can serve several of them only where
        /// those delegate types have compatible signatures.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseDownXAxisEventHandler OnMouseDownXAxis;
        public event IiXYPlotXEvents_OnMouseDownYAxisEventHandler OnMouseDownYAxis;
        public event IiXYPlotXEvents_OnMouseDownDataViewEventHandler OnMouseDownDataView;
        public event IiXYPlotXEvents_OnMouseDownLegendEventHandler OnMouseDownLegend;
        public event IiXYPlotXEvents_OnMouseDownChannelEventHandler OnMouseDownChannel;
        public event IiXYPlotXEvents_OnMouseDownLimitEventHandler OnMouseDownLimit;
        public event IiXYPlotXEvents_OnMouseDownDataCursorEventHandler OnMouseDownDataCursor;
        public event IiXYPlotXEvents_OnMouseDownAnnotationEventHandler OnMouseDownAnnotation;
        public event IiXYPlotXEvents_OnMouseUpXAxisEventHandler OnMouseUpXAxis;
        public event IiXYPlotXEvents_OnMouseUpYAxisEventHandler OnMouseUpYAxis;
        public event IiXYPlotXEvents_OnMouseUpDataViewEventHandler OnMouseUpDataView;
        public event IiXYPlotXEvents_OnMouseUpLegendEventHandler OnMouseUpLegend;
        public event IiXYPlotXEvents_OnMouseUpChannelEventHandler OnMouseUpChannel;
        public event IiXYPlotXEvents_OnMouseUpLimitEventHandler OnMouseUpLimit;
        public event IiXYPlotXEvents_OnMouseUpDataCursorEventHandler OnMouseUpDataCursor;
        public event IiXYPlotXEvents_OnMouseUpAnnotationEventHandler OnMouseUpAnnotation;
        public event IiXYPlotXEvents_OnMouseMoveXAxisEventHandler OnMouseMoveXAxis;
        public event IiXYPlotXEvents_OnMouseMoveYAxisEventHandler OnMouseMoveYAxis;
        public event IiXYPlotXEvents_OnMouseMoveDataViewEventHandler OnMouseMoveDataView;
        public event IiXYPlotXEvents_OnBeforeZoomBoxEventHandler OnBeforeZoomBox;
        public event IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnAnnotationCoordinatesChange;
        /// <summary>
        /// OnKeyPress, OnKeyDown and OnKeyUp hide the inherited Control key methods of the same
        /// names, as the mouse events do.
        /// </summary>
        public event IiXYPlotXEvents_OnKeyPressEventHandler OnKeyPress;
        public event IiXYPlotXEvents_OnKeyDownEventHandler OnKeyDown;
        public event IiXYPlotXEvents_OnKeyUpEventHandler OnKeyUp;
        public event IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnAnnotationCoordinatesChangeFinished;
        public event IiXYPlotXEvents_OnGotFocusAnnotationEventHandler OnGotFocusAnnotation;
        public event IiXYPlotXEvents_OnLostFocusAnnotationEventHandler OnLostFocusAnnotation;
        /// <summary>
        /// Adding and removing handlers with += and -= on field-like events is synchronized by the
        /// compiler-generated accessors. Invoking a handler is not, so the raising side still needs
        /// the copy-then-check pattern when several threads subscribe.
        /// </summary>
        public event IiXYPlotXEvents_OnPopupMenuChannelEventHandler OnPopupMenuChannel;
        public event IiXYPlotXEvents_OnPopupMenuXAxisEventHandler OnPopupMenuXAxis;
        public event IiXYPlotXEvents_OnPopupMenuYAxisEventHandler OnPopupMenuYAxis;
        public event IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler OnPopupMenuDataCursor;
        public event IiXYPlotXEvents_OnPopupMenuDataViewEventHandler OnPopupMenuDataView;
        public event IiXYPlotXEvents_OnPopupMenuLegendEventHandler OnPopupMenuLegend;
        public event IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler OnPopupMenuAnnotation;
        public event IiXYPlotXEvents_OnPopupMenuLimitEventHandler OnPopupMenuLimit;
        public event IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler OnDataCursorCustomizeHint;
        public event IiXYPlotXEvents_OnClickXAxisEventHandler OnClickXAxis;
        public event IiXYPlotXEvents_OnClickYAxisEventHandler OnClickYAxis;
        public event IiXYPlotXEvents_OnClickDataViewEventHandler OnClickDataView;
        public event IiXYPlotXEvents_OnClickLegendEventHandler OnClickLegend;
        public event IiXYPlotXEvents_OnClickChannelEventHandler OnClickChannel;
        public event IiXYPlotXEvents_OnClickLimitEventHandler OnClickLimit;
        public event IiXYPlotXEvents_OnClickDataCursorEventHandler OnClickDataCursor;
        public event IiXYPlotXEvents_OnDblClickXAxisEventHandler OnDblClickXAxis;
        public event IiXYPlotXEvents_OnDblClickYAxisEventHandler OnDblClickYAxis;
        public event IiXYPlotXEvents_OnDblClickDataViewEventHandler OnDblClickDataView;
        public event IiXYPlotXEvents_OnDblClickLegendEventHandler OnDblClickLegend;
        public event IiXYPlotXEvents_OnDblClickChannelEventHandler OnDblClickChannel;
        public event IiXYPlotXEvents_OnDblClickLimitEventHandler OnDblClickLimit;
        public event IiXYPlotXEvents_OnDblClickDataCursorEventHandler OnDblClickDataCursor;
        /// <summary>
        /// Removing a handler with -= that was never added leaves the event unchanged. Removing the
        /// last handler sets the field back to null.
        /// </summary>
        public event IiXYPlotXEvents_OnDblClickDataPointEventHandler OnDblClickDataPoint;
        #endregion
    }
}
