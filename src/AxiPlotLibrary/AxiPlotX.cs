namespace AxiPlotLibrary
{
    public partial class AxiPlotX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Event raised after properties where saved.
        /// </summary>
        public event System.EventHandler OnAfterSaveProperties;

        /// <summary>
        /// Event raised after new data are loaded.
        /// </summary>
        public event System.EventHandler OnAfterLoadData;

        /// <summary>
        /// Event raised after data where saved.
        /// </summary>
        public event System.EventHandler OnAfterSaveData;

        /// <summary>
        /// Event raised after editor for plot properties was opened.
        /// </summary>
        public event System.EventHandler OnAfterOpenEditor;

        /// <summary>
        /// Event raised after editor for plot properties was closed.
        /// </summary>
        public event System.EventHandler OnAfterCloseEditor;

        /// <summary>
        /// Occurs when the data cursor location is going to changed.
        /// </summary>
        public event IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnBeforeDataCursorUpdate;

        /// <summary>
        /// Occurs when OCX customize hint for x axis.
        /// </summary>
        public event IiPlotXEvents_OnXAxisCustomizeHintEventHandler OnXAxisCustomizeHint;

        /// <summary>
        /// Occurs when OCX customize hint for y axis.
        /// </summary>
        public event IiPlotXEvents_OnYAxisCustomizeHintEventHandler OnYAxisCustomizeHint;

        /// <summary>
        /// Occurs when OCX customize hint for toolbar.
        /// </summary>
        public event IiPlotXEvents_OnToolBarCustomizeHintEventHandler OnToolBarCustomizeHint;

        /// <summary>
        /// Occurs when toolbar button clicked.
        /// </summary>
        public event IiPlotXEvents_OnToolBarButtonClickEventHandler OnToolBarButtonClick;

        /// <summary>
        /// Occurs when the mouse button is pressed over x axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownXAxisEventHandler OnMouseDownXAxis;

        /// <summary>
        /// Occurs when the mouse button is pressed over y axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownYAxisEventHandler OnMouseDownYAxis;

        /// <summary>
        /// Occurs when the mouse button is pressed over data view.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownDataViewEventHandler OnMouseDownDataView;

        /// <summary>
        /// Occurs when the mouse button is pressed over legend.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownLegendEventHandler OnMouseDownLegend;

        /// <summary>
        /// Occurs when the mouse button is pressed over channel.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownChannelEventHandler OnMouseDownChannel;


        /// <summary>
        /// Occurs when the mouse button is pressed over limit.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownLimitEventHandler OnMouseDownLimit;

        /// <summary>
        /// Occurs when the mouse button is pressed over data cursor.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownDataCursorEventHandler OnMouseDownDataCursor;

        /// <summary>
        /// Occurs when the mouse button is pressed over annotation.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownAnnotationEventHandler OnMouseDownAnnotation;

        /// <summary>
        /// Occurs when the mouse button is released over x axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpXAxisEventHandler OnMouseUpXAxis;

        /// <summary>
        /// Occurs when the mouse button is released over y axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpYAxisEventHandler OnMouseUpYAxis;

        /// <summary>
        /// Occurs when the mouse button is released over data view.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpDataViewEventHandler OnMouseUpDataView;

        /// <summary>
        /// Occurs when the mouse button is released over legend.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpLegendEventHandler OnMouseUpLegend;

        /// <summary>
        /// Occurs when the mouse button is released over channel.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpChannelEventHandler OnMouseUpChannel;

        /// <summary>
        /// Occurs when the mouse button is released over limit.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpLimitEventHandler OnMouseUpLimit;

        /// <summary>
        /// Occurs when the mouse button is released over data cursor.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpDataCursorEventHandler OnMouseUpDataCursor;

        /// <summary>
        /// Occurs when the mouse button is released over annotation.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpAnnotationEventHandler OnMouseUpAnnotation;

        /// <summary>
        /// Occurs when the mouse is moved over x axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseMoveXAxisEventHandler OnMouseMoveXAxis;

        /// <summary>
        /// Occurs when the mouse is moved over y axis.
        /// </summary>
        public event IiPlotXEvents_OnMouseMoveYAxisEventHandler OnMouseMoveYAxis;

        /// <summary>
        /// Occurs when the mouse is moved over data view.
        /// </summary>
        public event IiPlotXEvents_OnMouseMoveDataViewEventHandler OnMouseMoveDataView;

        /// <summary>
        /// Occurs before zoombox is shown.
        /// </summary>
        public event IiPlotXEvents_OnBeforeZoomBoxEventHandler OnBeforeZoomBox;

        /// <summary>
        /// Occurs when user changes annotation coordinates by pressing Ctrl + Arrows.
        /// </summary>
        /// Use this event to adjust annotation location.
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnAnnotationCoordinatesChange;

        /// <summary>
        /// Occurs when user changes annotation coordinates by pressing Ctrl + Arrows has finished.
        /// </summary>
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnAnnotationCoordinatesChangeFinished;

        /// <summary>
        /// Occurs when receives fokus.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusAnnotationEventHandler OnGotFocusAnnotation;

        /// <summary>
        /// Occurs when lost focus.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusAnnotationEventHandler OnLostFocusAnnotation;

        /// <summary>
        /// Occurs when a context menu is requested over a channel. Like every event in this class,
        /// it is null until a handler is added, so code that raises it must test for null first.
        /// </summary>
        public event IiPlotXEvents_OnPopupMenuChannelEventHandler OnPopupMenuChannel;

        /// <summary>
        /// Context menu events for the other plot parts follow, one per part, in the same order as
        /// the mouse down and mouse up events above.
        /// </summary>
        public event IiPlotXEvents_OnPopupMenuXAxisEventHandler OnPopupMenuXAxis;
        public event IiPlotXEvents_OnPopupMenuYAxisEventHandler OnPopupMenuYAxis;
        public event IiPlotXEvents_OnPopupMenuDataCursorEventHandler OnPopupMenuDataCursor;
        public event IiPlotXEvents_OnPopupMenuDataViewEventHandler OnPopupMenuDataView;
        public event IiPlotXEvents_OnPopupMenuLegendEventHandler OnPopupMenuLegend;
        public event IiPlotXEvents_OnPopupMenuAnnotationEventHandler OnPopupMenuAnnotation;
        public event IiPlotXEvents_OnPopupMenuLimitEventHandler OnPopupMenuLimit;
        /// <summary>
        /// Occurs when the x axis is clicked. The single click events cover the same parts as the
        /// mouse down events, except annotation.
        /// </summary>
        public event IiPlotXEvents_OnClickXAxisEventHandler OnClickXAxis;
        public event IiPlotXEvents_OnClickYAxisEventHandler OnClickYAxis;
        public event IiPlotXEvents_OnClickDataViewEventHandler OnClickDataView;
        public event IiPlotXEvents_OnClickLegendEventHandler OnClickLegend;
        public event IiPlotXEvents_OnClickChannelEventHandler OnClickChannel;
        public event IiPlotXEvents_OnClickLimitEventHandler OnClickLimit;
        public event IiPlotXEvents_OnClickDataCursorEventHandler OnClickDataCursor;
        /// <summary>
        /// Occurs when the x axis is double-clicked.
        /// </summary>
        public event IiPlotXEvents_OnDblClickXAxisEventHandler OnDblClickXAxis;
        public event IiPlotXEvents_OnDblClickYAxisEventHandler OnDblClickYAxis;
        public event IiPlotXEvents_OnDblClickDataViewEventHandler OnDblClickDataView;
        public event IiPlotXEvents_OnDblClickLegendEventHandler OnDblClickLegend;
        public event IiPlotXEvents_OnDblClickChannelEventHandler OnDblClickChannel;
        public event IiPlotXEvents_OnDblClickLimitEventHandler OnDblClickLimit;
        public event IiPlotXEvents_OnDblClickDataCursorEventHandler OnDblClickDataCursor;
        /// <summary>
        /// Occurs when a data point is double-clicked. Data point is the only part here with a
        /// double-click event and no matching click, mouse or context menu event.
        /// </summary>
        public event IiPlotXEvents_OnDblClickDataPointEventHandler OnDblClickDataPoint;
        /// <summary>
        /// Declared with the plain System.EventHandler, so handlers receive only the sender and an
        /// EventArgs. These events are separate members from the inherited Click and DoubleClick,
        /// so a handler added to one is not called through the other.
        /// </summary>
        public event System.EventHandler OnClick;
        public event System.EventHandler OnDblClick;
        /// <summary>
        /// OnMouseDown, OnMouseMove, OnMouseUp, OnKeyPress, OnKeyDown and OnKeyUp share their names
        /// with protected methods inherited from Control. Inside this class these names refer to
        /// the events, so the inherited methods can only be reached through base.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;
        public event IiPlotXEvents_OnMouseMoveEventHandler OnMouseMove;
        public event IiPlotXEvents_OnMouseUpEventHandler OnMouseUp;
        public event IiPlotXEvents_OnKeyPressEventHandler OnKeyPress;
        public event IiPlotXEvents_OnKeyDownEventHandler OnKeyDown;
        public event IiPlotXEvents_OnKeyUpEventHandler OnKeyUp;
        /// <summary>
        /// Occurs when a data cursor changes. This is a different event from
        /// OnBeforeDataCursorUpdate, which is declared to occur before the cursor location changes.
        /// </summary>
        public event IiPlotXEvents_OnDataCursorChangeEventHandler OnDataCursorChange;
        /// <summary>
        /// Occurs when the x axis span changes. Span and minimum are reported by separate events,
        /// so a handler that tracks the whole visible range has to subscribe to both.
        /// </summary>
        public event IiPlotXEvents_OnXAxisSpanChangeEventHandler OnXAxisSpanChange;
        public event IiPlotXEvents_OnXAxisMinChangeEventHandler OnXAxisMinChange;
        public event IiPlotXEvents_OnYAxisSpanChangeEventHandler OnYAxisSpanChange;
        public event IiPlotXEvents_OnYAxisMinChangeEventHandler OnYAxisMinChange;

        /// <summary>
        /// Occurs when a label on the x axis is customized.
        /// </summary>
        public event IiPlotXEvents_OnXAxisCustomizeLabelEventHandler OnXAxisCustomizeLabel;

        /// <summary>
        /// Occurs when the hint for a data cursor is customized.
        /// </summary>
        public event IiPlotXEvents_OnDataCursorCustomizeHintEventHandler OnDataCursorCustomizeHint;
    }
}
