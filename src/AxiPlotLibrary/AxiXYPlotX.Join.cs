/*
 * Joins AxiXYPlotX to a PlotComponent of PlotKind.XY whenever AxHost's initialization leaves ocx
 * null. The explicit EndInit creates that object, sizes it to the client area, and hooks its
 * repaint, print, hint and axis-change callbacks to the control before storing it in ocx; every
 * property goes through ocx and throws InvalidActiveXStateException while ocx is null. Size
 * changes and painting are passed on to the PlotComponent. WndProc turns mouse and key messages
 * into the control's events, keeping the focused axes and a dragged data cursor pointer in fields
 * between messages. The OnOn properties give each event's handler list one naming pattern, and the
 * static colour, font and picture helpers hide AxHost's.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using iPlotLibrary;
using iPlotLibrary.StandIn;

namespace AxiPlotLibrary
{
    /// <summary>
    /// The members of AxiXYPlotX that the callers use or the other parts read and no part declares,
    /// and the wrapper's join to the plot stand-in (stubs/iPlot) under Mono: Mono's AxHost
    /// creates no ActiveX control (AttachInterfaces never runs and GetOcx stays null), and its
    /// window, visibility, message and conversion members throw. So EndInit creates the stand-in
    /// where .NET creates the control, the window members are Control's own, the stand-in paints
    /// the control, its mouse and key messages and its axes' scale changes raise the control's
    /// events, and the OLE colour, font and picture conversions are plain System.Drawing ones.
    /// </summary>
    public partial class AxiXYPlotX : ISupportInitialize
    {
        /// <summary>
        /// The chart object every property reads and writes. It stays null until EndInit assigns
        /// the PlotComponent, unless something had set it before; in that case EndInit keeps it and
        /// builds nothing.
        /// </summary>
        private iPlotLibrary.IiXYPlotX ocx;
        private AxiXYPlotXEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id string to AxHost and registers AboutBox as the about-box callback.
        /// No chart object exists yet, so property access throws until EndInit runs.
        /// </summary>
        public AxiXYPlotX() : base("d1cae8f4-6dff-4187-b1b8-ddcf91f98a8a")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        #region Event stores the parts read under other names

        // The stores of the events declared with add and remove accessors.
        private IiXYPlotXEvents_OnYAxisSpanChangeEventHandler anp;
        /// <summary>
        /// anq is read back as OnOnYAxisMinChangeEvent and anp as OnOnYAxisSpanChangeEvent, the
        /// pair matching the y axis branches of EndInit's AxisChange callback.
        /// </summary>
        private IiXYPlotXEvents_OnYAxisMinChangeEventHandler anq;
        private IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler anr;
        private IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler ans;
        /// <summary>
        /// ant and anu are plain EventHandler stores, read back as OnOnBeforePrintEvent and
        /// OnOnAfterPrintEvent.
        /// </summary>
        private System.EventHandler ant;
        private System.EventHandler anu;
        /// <summary>
        /// anv and anw hold the data point and annotation click handlers, read as
        /// OnOnClickDataPointEvent and OnOnClickAnnotationEvent.
        /// </summary>
        private IiXYPlotXEvents_OnClickDataPointEventHandler anv;
        private IiXYPlotXEvents_OnClickAnnotationEventHandler anw;
        /// <summary>
        /// anx through aoi hold the channel, axis, data cursor, data view and legend focus
        /// handlers; for example, any and aoe are read as the x axis got-focus and lost-focus lists
        /// that WndProc's press handling ends up raising.
        /// </summary>
        private IiXYPlotXEvents_OnGotFocusChannelEventHandler anx;
        private IiXYPlotXEvents_OnGotFocusXAxisEventHandler any;
        private IiXYPlotXEvents_OnGotFocusYAxisEventHandler anz;
        private IiXYPlotXEvents_OnGotFocusDataCursorEventHandler aoa;
        private IiXYPlotXEvents_OnGotFocusDataViewEventHandler aob;
        private IiXYPlotXEvents_OnGotFocusLegendEventHandler aoc;
        private IiXYPlotXEvents_OnLostFocusChannelEventHandler aod;
        private IiXYPlotXEvents_OnLostFocusXAxisEventHandler aoe;
        private IiXYPlotXEvents_OnLostFocusYAxisEventHandler aof;
        private IiXYPlotXEvents_OnLostFocusDataCursorEventHandler aog;
        private IiXYPlotXEvents_OnLostFocusDataViewEventHandler aoh;
        private IiXYPlotXEvents_OnLostFocusLegendEventHandler aoi;
        /// <summary>
        /// aoj and aok hold the two limit line position handlers.
        /// </summary>
        private IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler aoj;
        private IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler aok;
        /// <summary>
        /// aol and aom are read back as OnOnBeforeLoadPropertiesEvent and
        /// OnOnAfterLoadPropertiesEvent.
        /// </summary>
        private System.EventHandler aol;
        private System.EventHandler aom;
        /// <summary>
        /// Each store below is returned by the OnOn property with the same base name, for example
        /// onAddChannelEvent by OnOnAddChannel.
        /// </summary>
        private IiXYPlotXEvents_OnAddAnnotationEventHandler onAddAnnotationEvent;
        private IiXYPlotXEvents_OnAddChannelEventHandler onAddChannelEvent;
        private IiXYPlotXEvents_OnAddDataCursorEventHandler onAddDataCursorEvent;
        private IiXYPlotXEvents_OnAddDataViewEventHandler onAddDataViewEvent;
        private IiXYPlotXEvents_OnAddLegendEventHandler onAddLegendEvent;
        private IiXYPlotXEvents_OnAddLimitEventHandler onAddLimitEvent;
        private IiXYPlotXEvents_OnAddTableEventHandler onAddTableEvent;
        private IiXYPlotXEvents_OnAddXAxisEventHandler onAddXAxisEvent;
        private IiXYPlotXEvents_OnAddYAxisEventHandler onAddYAxisEvent;
        private EventHandler onAfterPaintEvent;
        private IiXYPlotXEvents_OnAnnotationMoveUserEventHandler onAnnotationMoveUserEvent;
        private IiXYPlotXEvents_OnAnnotationResizeUserEventHandler onAnnotationResizeUserEvent;
        private IiXYPlotXEvents_OnBeforePrintPageEventHandler onBeforePrintPageEvent;
        private IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler onBeforeToolBarButtonClickEvent;
        private IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler onDataPointCustomizeHintEvent;
        private IiXYPlotXEvents_OnDataPointMovedEventHandler onDataPointMovedEvent;
        private IiXYPlotXEvents_OnMouseDownDataPointEventHandler onMouseDownDataPointEvent;
        private IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler onMouseMoveAnnotationEvent;
        private IiXYPlotXEvents_OnMouseMoveChannelEventHandler onMouseMoveChannelEvent;
        private IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler onMouseMoveDataCursorEvent;
        private IiXYPlotXEvents_OnMouseMoveDataPointEventHandler onMouseMoveDataPointEvent;
        private IiXYPlotXEvents_OnMouseMoveLegendEventHandler onMouseMoveLegendEvent;
        private IiXYPlotXEvents_OnMouseMoveLimitEventHandler onMouseMoveLimitEvent;
        private IiXYPlotXEvents_OnMouseUpDataPointEventHandler onMouseUpDataPointEvent;
        private IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler onMouseWheelAnnotationEvent;
        private IiXYPlotXEvents_OnMouseWheelChannelEventHandler onMouseWheelChannelEvent;
        private IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler onMouseWheelDataCursorEvent;
        private IiXYPlotXEvents_OnMouseWheelDataViewEventHandler onMouseWheelDataViewEvent;
        private IiXYPlotXEvents_OnMouseWheelLegendEventHandler onMouseWheelLegendEvent;
        private IiXYPlotXEvents_OnMouseWheelLimitEventHandler onMouseWheelLimitEvent;
        private IiXYPlotXEvents_OnMouseWheelXAxisEventHandler onMouseWheelXAxisEvent;
        private IiXYPlotXEvents_OnMouseWheelYAxisEventHandler onMouseWheelYAxisEvent;
        private IiXYPlotXEvents_OnRemoveAnnotationEventHandler onRemoveAnnotationEvent;
        private IiXYPlotXEvents_OnRemoveChannelEventHandler onRemoveChannelEvent;
        private IiXYPlotXEvents_OnRemoveDataCursorEventHandler onRemoveDataCursorEvent;
        private IiXYPlotXEvents_OnRemoveDataViewEventHandler onRemoveDataViewEvent;
        private IiXYPlotXEvents_OnRemoveLegendEventHandler onRemoveLegendEvent;
        private IiXYPlotXEvents_OnRemoveLimitEventHandler onRemoveLimitEvent;
        private IiXYPlotXEvents_OnRemoveTableEventHandler onRemoveTableEvent;
        private IiXYPlotXEvents_OnRemoveXAxisEventHandler onRemoveXAxisEvent;
        private IiXYPlotXEvents_OnRemoveYAxisEventHandler onRemoveYAxisEvent;
        private IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler onXAxisMinSpanChangeFinishedEvent;
        private IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler onYAxisMinSpanChangeFinishedEvent;

        // The names the Raise methods read, linked to the events that keep the handlers.
        private IiXYPlotXEvents_OnAddAnnotationEventHandler OnOnAddAnnotation { get { return this.onAddAnnotationEvent; } }
        /// <summary>
        /// Each property returns the current delegate, which is null while no handler is attached,
        /// so whatever invokes it must test for null first.
        /// </summary>
        private IiXYPlotXEvents_OnAddChannelEventHandler OnOnAddChannel { get { return this.onAddChannelEvent; } }
        private IiXYPlotXEvents_OnAddDataCursorEventHandler OnOnAddDataCursor { get { return this.onAddDataCursorEvent; } }
        private IiXYPlotXEvents_OnAddDataViewEventHandler OnOnAddDataView { get { return this.onAddDataViewEvent; } }
        private IiXYPlotXEvents_OnAddLegendEventHandler OnOnAddLegend { get { return this.onAddLegendEvent; } }
        private IiXYPlotXEvents_OnAddLimitEventHandler OnOnAddLimit { get { return this.onAddLimitEvent; } }
        private IiXYPlotXEvents_OnAddTableEventHandler OnOnAddTable { get { return this.onAddTableEvent; } }
        private IiXYPlotXEvents_OnAddXAxisEventHandler OnOnAddXAxis { get { return this.onAddXAxisEvent; } }
        private IiXYPlotXEvents_OnAddYAxisEventHandler OnOnAddYAxis { get { return this.onAddYAxisEvent; } }
        /// <summary>
        /// Where a property reads an event such as OnAfterCloseEditor instead of a private store,
        /// it gets that event's current delegate. C# allows this inside the declaring class for
        /// field-like events.
        /// </summary>
        private EventHandler OnOnAfterCloseEditor { get { return this.OnAfterCloseEditor; } }
        private EventHandler OnOnAfterLoadData { get { return this.OnAfterLoadData; } }
        private EventHandler OnOnAfterLoadPropertiesEvent { get { return this.aom; } }
        private EventHandler OnOnAfterOpenEditor { get { return this.OnAfterOpenEditor; } }
        private EventHandler OnOnAfterPaint { get { return this.onAfterPaintEvent; } }
        private EventHandler OnOnAfterPrintEvent { get { return this.anu; } }
        private EventHandler OnOnAfterSaveData { get { return this.OnAfterSaveData; } }
        private EventHandler OnOnAfterSaveProperties { get { return this.OnAfterSaveProperties; } }
        private IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnOnAnnotationCoordinatesChangeEvent { get { return this.OnAnnotationCoordinatesChange; } }
        private IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnOnAnnotationCoordinatesChangeFinishedEvent { get { return this.OnAnnotationCoordinatesChangeFinished; } }
        private IiXYPlotXEvents_OnAnnotationMoveUserEventHandler OnOnAnnotationMoveUser { get { return this.onAnnotationMoveUserEvent; } }
        private IiXYPlotXEvents_OnAnnotationResizeUserEventHandler OnOnAnnotationResizeUser { get { return this.onAnnotationResizeUserEvent; } }
        private IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnOnBeforeDataCursorUpdate { get { return this.OnBeforeDataCursorUpdate; } }
        private EventHandler OnOnBeforeLoadPropertiesEvent { get { return this.aol; } }
        private EventHandler OnOnBeforePrintEvent { get { return this.ant; } }
        private IiXYPlotXEvents_OnBeforePrintPageEventHandler OnOnBeforePrintPage { get { return this.onBeforePrintPageEvent; } }
        private IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler OnOnBeforeToolBarButtonClick { get { return this.onBeforeToolBarButtonClickEvent; } }
        private IiXYPlotXEvents_OnBeforeZoomBoxEventHandler OnOnBeforeZoomBoxEvent { get { return this.OnBeforeZoomBox; } }
        /// <summary>
        /// These few read the odd-named stores above rather than an event, so adding a handler
        /// through the public event and reading it back here meet at anw, anv and the rest.
        /// </summary>
        private IiXYPlotXEvents_OnClickAnnotationEventHandler OnOnClickAnnotationEvent { get { return this.anw; } }
        private IiXYPlotXEvents_OnClickChannelEventHandler OnOnClickChannelEvent { get { return this.OnClickChannel; } }
        private IiXYPlotXEvents_OnClickDataCursorEventHandler OnOnClickDataCursorEvent { get { return this.OnClickDataCursor; } }
        private IiXYPlotXEvents_OnClickDataPointEventHandler OnOnClickDataPointEvent { get { return this.anv; } }
        private IiXYPlotXEvents_OnClickDataViewEventHandler OnOnClickDataViewEvent { get { return this.OnClickDataView; } }
        private EventHandler OnOnClickEvent { get { return this.OnClick; } }
        private IiXYPlotXEvents_OnClickLegendEventHandler OnOnClickLegendEvent { get { return this.OnClickLegend; } }
        private IiXYPlotXEvents_OnClickLimitEventHandler OnOnClickLimitEvent { get { return this.OnClickLimit; } }
        private IiXYPlotXEvents_OnClickXAxisEventHandler OnOnClickXAxisEvent { get { return this.OnClickXAxis; } }
        private IiXYPlotXEvents_OnClickYAxisEventHandler OnOnClickYAxisEvent { get { return this.OnClickYAxis; } }
        private IiXYPlotXEvents_OnDataCursorChangeEventHandler OnOnDataCursorChangeEvent { get { return this.OnDataCursorChange; } }
        private IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler OnOnDataCursorCustomizeHintEvent { get { return this.OnDataCursorCustomizeHint; } }
        private IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler OnOnDataPointCustomizeHint { get { return this.onDataPointCustomizeHintEvent; } }
        private IiXYPlotXEvents_OnDataPointMovedEventHandler OnOnDataPointMoved { get { return this.onDataPointMovedEvent; } }
        private IiXYPlotXEvents_OnDblClickAnnotationEventHandler OnOnDblClickAnnotation { get { return this.OnDblClickAnnotation; } }
        private IiXYPlotXEvents_OnDblClickChannelEventHandler OnOnDblClickChannelEvent { get { return this.OnDblClickChannel; } }
        private IiXYPlotXEvents_OnDblClickDataCursorEventHandler OnOnDblClickDataCursorEvent { get { return this.OnDblClickDataCursor; } }
        private IiXYPlotXEvents_OnDblClickDataPointEventHandler OnOnDblClickDataPointEvent { get { return this.OnDblClickDataPoint; } }
        private IiXYPlotXEvents_OnDblClickDataViewEventHandler OnOnDblClickDataViewEvent { get { return this.OnDblClickDataView; } }
        private EventHandler OnOnDblClickEvent { get { return this.OnDblClick; } }
        private IiXYPlotXEvents_OnDblClickLegendEventHandler OnOnDblClickLegendEvent { get { return this.OnDblClickLegend; } }
        private IiXYPlotXEvents_OnDblClickLimitEventHandler OnOnDblClickLimitEvent { get { return this.OnDblClickLimit; } }
        private IiXYPlotXEvents_OnDblClickXAxisEventHandler OnOnDblClickXAxisEvent { get { return this.OnDblClickXAxis; } }
        private IiXYPlotXEvents_OnDblClickYAxisEventHandler OnOnDblClickYAxisEvent { get { return this.OnDblClickYAxis; } }
        private IiXYPlotXEvents_OnGotFocusAnnotationEventHandler OnOnGotFocusAnnotationEvent { get { return this.OnGotFocusAnnotation; } }
        private IiXYPlotXEvents_OnGotFocusChannelEventHandler OnOnGotFocusChannelEvent { get { return this.anx; } }
        private IiXYPlotXEvents_OnGotFocusDataCursorEventHandler OnOnGotFocusDataCursorEvent { get { return this.aoa; } }
        private IiXYPlotXEvents_OnGotFocusDataViewEventHandler OnOnGotFocusDataViewEvent { get { return this.aob; } }
        private IiXYPlotXEvents_OnGotFocusLegendEventHandler OnOnGotFocusLegendEvent { get { return this.aoc; } }
        private IiXYPlotXEvents_OnGotFocusXAxisEventHandler OnOnGotFocusXAxisEvent { get { return this.any; } }
        private IiXYPlotXEvents_OnGotFocusYAxisEventHandler OnOnGotFocusYAxisEvent { get { return this.anz; } }
        private IiXYPlotXEvents_OnKeyDownEventHandler OnOnKeyDownEvent { get { return this.OnKeyDown; } }
        private IiXYPlotXEvents_OnKeyPressEventHandler OnOnKeyPressEvent { get { return this.OnKeyPress; } }
        private IiXYPlotXEvents_OnKeyUpEventHandler OnOnKeyUpEvent { get { return this.OnKeyUp; } }
        private IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler OnOnLimitLine1PositionChangeEvent { get { return this.aoj; } }
        private IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler OnOnLimitLine2PositionChangeEvent { get { return this.aok; } }
        private IiXYPlotXEvents_OnLostFocusAnnotationEventHandler OnOnLostFocusAnnotationEvent { get { return this.OnLostFocusAnnotation; } }
        private IiXYPlotXEvents_OnLostFocusChannelEventHandler OnOnLostFocusChannelEvent { get { return this.aod; } }
        private IiXYPlotXEvents_OnLostFocusDataCursorEventHandler OnOnLostFocusDataCursorEvent { get { return this.aog; } }
        private IiXYPlotXEvents_OnLostFocusDataViewEventHandler OnOnLostFocusDataViewEvent { get { return this.aoh; } }
        private IiXYPlotXEvents_OnLostFocusLegendEventHandler OnOnLostFocusLegendEvent { get { return this.aoi; } }
        private IiXYPlotXEvents_OnLostFocusXAxisEventHandler OnOnLostFocusXAxisEvent { get { return this.aoe; } }
        private IiXYPlotXEvents_OnLostFocusYAxisEventHandler OnOnLostFocusYAxisEvent { get { return this.aof; } }
        private IiXYPlotXEvents_OnMouseDownAnnotationEventHandler OnOnMouseDownAnnotationEvent { get { return this.OnMouseDownAnnotation; } }
        private IiXYPlotXEvents_OnMouseDownChannelEventHandler OnOnMouseDownChannelEvent { get { return this.OnMouseDownChannel; } }
        private IiXYPlotXEvents_OnMouseDownDataCursorEventHandler OnOnMouseDownDataCursorEvent { get { return this.OnMouseDownDataCursor; } }
        private IiXYPlotXEvents_OnMouseDownDataPointEventHandler OnOnMouseDownDataPoint { get { return this.onMouseDownDataPointEvent; } }
        private IiXYPlotXEvents_OnMouseDownDataViewEventHandler OnOnMouseDownDataViewEvent { get { return this.OnMouseDownDataView; } }
        private IiXYPlotXEvents_OnMouseDownEventHandler OnOnMouseDownEvent { get { return this.OnMouseDown; } }
        private IiXYPlotXEvents_OnMouseDownLegendEventHandler OnOnMouseDownLegendEvent { get { return this.OnMouseDownLegend; } }
        private IiXYPlotXEvents_OnMouseDownLimitEventHandler OnOnMouseDownLimitEvent { get { return this.OnMouseDownLimit; } }
        private IiXYPlotXEvents_OnMouseDownXAxisEventHandler OnOnMouseDownXAxisEvent { get { return this.OnMouseDownXAxis; } }
        private IiXYPlotXEvents_OnMouseDownYAxisEventHandler OnOnMouseDownYAxisEvent { get { return this.OnMouseDownYAxis; } }
        private IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler OnOnMouseMoveAnnotation { get { return this.onMouseMoveAnnotationEvent; } }
        private IiXYPlotXEvents_OnMouseMoveChannelEventHandler OnOnMouseMoveChannel { get { return this.onMouseMoveChannelEvent; } }
        private IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler OnOnMouseMoveDataCursor { get { return this.onMouseMoveDataCursorEvent; } }
        private IiXYPlotXEvents_OnMouseMoveDataPointEventHandler OnOnMouseMoveDataPoint { get { return this.onMouseMoveDataPointEvent; } }
        private IiXYPlotXEvents_OnMouseMoveDataViewEventHandler OnOnMouseMoveDataViewEvent { get { return this.OnMouseMoveDataView; } }
        private IiXYPlotXEvents_OnMouseMoveEventHandler OnOnMouseMoveEvent { get { return this.OnMouseMove; } }
        private IiXYPlotXEvents_OnMouseMoveLegendEventHandler OnOnMouseMoveLegend { get { return this.onMouseMoveLegendEvent; } }
        private IiXYPlotXEvents_OnMouseMoveLimitEventHandler OnOnMouseMoveLimit { get { return this.onMouseMoveLimitEvent; } }
        private IiXYPlotXEvents_OnMouseMoveXAxisEventHandler OnOnMouseMoveXAxisEvent { get { return this.OnMouseMoveXAxis; } }
        private IiXYPlotXEvents_OnMouseMoveYAxisEventHandler OnOnMouseMoveYAxisEvent { get { return this.OnMouseMoveYAxis; } }
        private IiXYPlotXEvents_OnMouseUpAnnotationEventHandler OnOnMouseUpAnnotationEvent { get { return this.OnMouseUpAnnotation; } }
        private IiXYPlotXEvents_OnMouseUpChannelEventHandler OnOnMouseUpChannelEvent { get { return this.OnMouseUpChannel; } }
        private IiXYPlotXEvents_OnMouseUpDataCursorEventHandler OnOnMouseUpDataCursorEvent { get { return this.OnMouseUpDataCursor; } }
        private IiXYPlotXEvents_OnMouseUpDataPointEventHandler OnOnMouseUpDataPoint { get { return this.onMouseUpDataPointEvent; } }
        private IiXYPlotXEvents_OnMouseUpDataViewEventHandler OnOnMouseUpDataViewEvent { get { return this.OnMouseUpDataView; } }
        private IiXYPlotXEvents_OnMouseUpEventHandler OnOnMouseUpEvent { get { return this.OnMouseUp; } }
        private IiXYPlotXEvents_OnMouseUpLegendEventHandler OnOnMouseUpLegendEvent { get { return this.OnMouseUpLegend; } }
        private IiXYPlotXEvents_OnMouseUpLimitEventHandler OnOnMouseUpLimitEvent { get { return this.OnMouseUpLimit; } }
        private IiXYPlotXEvents_OnMouseUpXAxisEventHandler OnOnMouseUpXAxisEvent { get { return this.OnMouseUpXAxis; } }
        private IiXYPlotXEvents_OnMouseUpYAxisEventHandler OnOnMouseUpYAxisEvent { get { return this.OnMouseUpYAxis; } }
        private IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler OnOnMouseWheelAnnotation { get { return this.onMouseWheelAnnotationEvent; } }
        private IiXYPlotXEvents_OnMouseWheelChannelEventHandler OnOnMouseWheelChannel { get { return this.onMouseWheelChannelEvent; } }
        private IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler OnOnMouseWheelDataCursor { get { return this.onMouseWheelDataCursorEvent; } }
        private IiXYPlotXEvents_OnMouseWheelDataViewEventHandler OnOnMouseWheelDataView { get { return this.onMouseWheelDataViewEvent; } }
        private IiXYPlotXEvents_OnMouseWheelLegendEventHandler OnOnMouseWheelLegend { get { return this.onMouseWheelLegendEvent; } }
        private IiXYPlotXEvents_OnMouseWheelLimitEventHandler OnOnMouseWheelLimit { get { return this.onMouseWheelLimitEvent; } }
        private IiXYPlotXEvents_OnMouseWheelXAxisEventHandler OnOnMouseWheelXAxis { get { return this.onMouseWheelXAxisEvent; } }
        private IiXYPlotXEvents_OnMouseWheelYAxisEventHandler OnOnMouseWheelYAxis { get { return this.onMouseWheelYAxisEvent; } }
        private IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler OnOnPopupMenuAnnotationEvent { get { return this.OnPopupMenuAnnotation; } }
        private IiXYPlotXEvents_OnPopupMenuChannelEventHandler OnOnPopupMenuChannelEvent { get { return this.OnPopupMenuChannel; } }
        private IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler OnOnPopupMenuDataCursorEvent { get { return this.OnPopupMenuDataCursor; } }
        private IiXYPlotXEvents_OnPopupMenuDataViewEventHandler OnOnPopupMenuDataViewEvent { get { return this.OnPopupMenuDataView; } }
        private IiXYPlotXEvents_OnPopupMenuLegendEventHandler OnOnPopupMenuLegendEvent { get { return this.OnPopupMenuLegend; } }
        private IiXYPlotXEvents_OnPopupMenuLimitEventHandler OnOnPopupMenuLimitEvent { get { return this.OnPopupMenuLimit; } }
        private IiXYPlotXEvents_OnPopupMenuXAxisEventHandler OnOnPopupMenuXAxisEvent { get { return this.OnPopupMenuXAxis; } }
        private IiXYPlotXEvents_OnPopupMenuYAxisEventHandler OnOnPopupMenuYAxisEvent { get { return this.OnPopupMenuYAxis; } }
        private IiXYPlotXEvents_OnRemoveAnnotationEventHandler OnOnRemoveAnnotation { get { return this.onRemoveAnnotationEvent; } }
        private IiXYPlotXEvents_OnRemoveChannelEventHandler OnOnRemoveChannel { get { return this.onRemoveChannelEvent; } }
        private IiXYPlotXEvents_OnRemoveDataCursorEventHandler OnOnRemoveDataCursor { get { return this.onRemoveDataCursorEvent; } }
        private IiXYPlotXEvents_OnRemoveDataViewEventHandler OnOnRemoveDataView { get { return this.onRemoveDataViewEvent; } }
        private IiXYPlotXEvents_OnRemoveLegendEventHandler OnOnRemoveLegend { get { return this.onRemoveLegendEvent; } }
        private IiXYPlotXEvents_OnRemoveLimitEventHandler OnOnRemoveLimit { get { return this.onRemoveLimitEvent; } }
        private IiXYPlotXEvents_OnRemoveTableEventHandler OnOnRemoveTable { get { return this.onRemoveTableEvent; } }
        private IiXYPlotXEvents_OnRemoveXAxisEventHandler OnOnRemoveXAxis { get { return this.onRemoveXAxisEvent; } }
        private IiXYPlotXEvents_OnRemoveYAxisEventHandler OnOnRemoveYAxis { get { return this.onRemoveYAxisEvent; } }
        private IiXYPlotXEvents_OnToolBarButtonClickEventHandler OnOnToolBarButtonClick { get { return this.OnToolBarButtonClick; } }
        private IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler OnOnToolBarCustomizeHint { get { return this.OnToolBarCustomizeHint; } }
        private IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler OnOnXAxisCustomizeHint { get { return this.OnXAxisCustomizeHint; } }
        /// <summary>
        /// anr and ans hold the x and y axis label customising handlers.
        /// </summary>
        private IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler OnOnXAxisCustomizeLabelEvent { get { return this.anr; } }
        private IiXYPlotXEvents_OnXAxisMinChangeEventHandler OnOnXAxisMinChangeEvent { get { return this.OnXAxisMinChange; } }
        private IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler OnOnXAxisMinSpanChange { get { return this.OnXAxisMinSpanChange; } }
        private IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler OnOnXAxisMinSpanChangeFinished { get { return this.onXAxisMinSpanChangeFinishedEvent; } }
        private IiXYPlotXEvents_OnXAxisSpanChangeEventHandler OnOnXAxisSpanChangeEvent { get { return this.OnXAxisSpanChange; } }
        private IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler OnOnYAxisCustomizeHint { get { return this.OnYAxisCustomizeHint; } }
        private IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler OnOnYAxisCustomizeLabelEvent { get { return this.ans; } }
        private IiXYPlotXEvents_OnYAxisMinChangeEventHandler OnOnYAxisMinChangeEvent { get { return this.anq; } }
        private IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler OnOnYAxisMinSpanChange { get { return this.OnYAxisMinSpanChange; } }
        private IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler OnOnYAxisMinSpanChangeFinished { get { return this.onYAxisMinSpanChangeFinishedEvent; } }
        private IiXYPlotXEvents_OnYAxisSpanChangeEventHandler OnOnYAxisSpanChangeEvent { get { return this.anp; } }

        #endregion

        #region Properties

        /// <summary>
        /// DispId 43 gives the COM property number, and ComAliasName marks its OLE type as UInt32.
        /// The getter converts the uint OLE colour through GetColorFromOleColor, so 0x000000FF
        /// becomes a colour with red 255, green 0 and blue 0, since OLE orders the bytes blue,
        /// green, red. The setter converts back. Hidden serialization means no designer-written
        /// assignment runs before EndInit, when ocx is still null and the setter would throw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43), System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BackGroundColor
        {
            get
            {
                // Before EndInit has set ocx, reading or writing throws, with the property name
                // and whether it was a get or a set.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.BackGroundColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BackGroundColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Passes straight through to ocx under the same null check; DispId 45 is its COM property
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoFrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoFrameRate = value;
            }
        }

        /// <summary>
        /// Passes straight through to ocx under the same null check; DispId 55 is its COM property
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TitleVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TitleVisible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TitleVisible = value;
            }
        }

        #endregion

        #region Stand-in under Mono

        /// <summary>
        /// Null until EndInit creates it. Each override that uses it tests it first, so without it
        /// OnPaint draws nothing, OnSizeChanged only does Control's work, and WndProc stops after
        /// the base handling.
        /// </summary>
        private PlotComponent standIn;
        /// <summary>
        /// Index of the x and y axis that last took focus through a press, or -1 for none.
        /// Comparing a new hit against these means focus events fire only when the focused axis
        /// actually changes.
        /// </summary>
        private int focusedXAxis = -1;
        private int focusedYAxis = -1;
        /// <summary>
        /// The data cursor whose pointer is being dragged, or -1 for none. draggedPointer is
        /// meaningful only while draggedCursor is zero or more.
        /// </summary>
        private int draggedCursor = -1;
        private int draggedPointer;

        /// <summary>
        /// Ends the designer's initialization: the control is created here, as the stand-in.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // AxHost's own EndInit runs first. The PlotComponent is built only if ocx is still
            // null afterwards, and it is stored in ocx last, so the properties reach it only once
            // all its callbacks are hooked.
            this.EndInit();
            if (this.ocx == null)
            {
                this.standIn = new PlotComponent(PlotKind.XY);
                // Takes the client size at this moment; OnSizeChanged keeps it matched afterwards.
                this.standIn.Size = this.ClientSize;
                // Every change the PlotComponent reports becomes an invalidation of this control
                // through StandInRepaint.
                this.standIn.Repaint += this.StandInRepaint;
                this.standIn.BeforePrint += delegate { this.RaiseOnOnBeforePrint(this, EventArgs.Empty); };
                this.standIn.AfterPrint += delegate { this.RaiseOnOnAfterPrint(this, EventArgs.Empty); };
                // The hint text arrives by ref and goes out in the argument's aText. After the
                // handlers run, aText is written back, so a handler replacing "3.5" with "3.5 V"
                // changes the text the PlotComponent uses.
                this.standIn.CustomizeCursorHint += delegate(int index, ref string text)
                {
                    IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e = new IiXYPlotXEvents_OnDataCursorCustomizeHintEvent(index, text);
                    this.RaiseOnOnDataCursorCustomizeHint(this, e);
                    text = e.aText;
                };
                // Picks one of four events: isX true with span true raises XAxisSpanChange, isX
                // alone raises XAxisMinChange, span alone raises YAxisSpanChange, and neither
                // raises YAxisMinChange. index reaches none of them. For example, (false, 1, true,
                // 20.0) raises YAxisSpanChange with newValue 20.0, and the axis number 1 is not
                // passed on.
                this.standIn.AxisChange += delegate(bool isX, int index, bool span, double newValue)
                {
                    if (isX && span) this.RaiseOnOnXAxisSpanChange(this, new IiXYPlotXEvents_OnXAxisSpanChangeEvent(newValue));
                    else if (isX) this.RaiseOnOnXAxisMinChange(this, new IiXYPlotXEvents_OnXAxisMinChangeEvent(newValue));
                    else if (span) this.RaiseOnOnYAxisSpanChange(this, new IiXYPlotXEvents_OnYAxisSpanChangeEvent(newValue));
                    else this.RaiseOnOnYAxisMinChange(this, new IiXYPlotXEvents_OnYAxisMinChangeEvent(newValue));
                };
                // ocx is typed IiXYPlotX, so the PlotComponent is used through that interface like
                // any other chart object.
                this.ocx = this.standIn;
            }
        }

        /// <summary>
        /// This override and the seven after it hand the call, with this control, to the
        /// ControlCalls method of the same name instead of running AxHost's override.
        /// </summary>
        protected override void CreateHandle()
        {
            ControlCalls.CreateHandle(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            ControlCalls.OnHandleCreated(this, e);
        }

        protected override void SetVisibleCore(bool value)
        {
            ControlCalls.SetVisibleCore(this, value);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            ControlCalls.OnLostFocus(this, e);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return ControlCalls.PreProcessMessage(this, ref msg);
        }

        protected override bool IsInputChar(char charCode)
        {
            return ControlCalls.IsInputChar(this, charCode);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            return ControlCalls.ProcessMnemonic(this, charCode);
        }

        protected override Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified)
        {
            return ControlCalls.GetScaledBounds(this, bounds, factor, specified);
        }

        /// <summary>
        /// Control's size handling runs first; then the PlotComponent, when present, is given the
        /// new client size so the next paint fills the whole area.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.standIn != null)
            {
                this.standIn.Size = this.ClientSize;
            }
        }

        /// <summary>
        /// Left empty, so no background is erased before OnPaint; when the PlotComponent exists, it
        /// paints the whole ClientRectangle itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The PlotComponent gets the full client rectangle on every paint, whatever part
            // e.ClipRectangle marks as needing repainting.
            if (this.standIn != null)
            {
                this.standIn.Paint(e.Graphics, this.ClientRectangle);
            }
        }

        /// <summary>
        /// Control's message handling, then the control's own events for mouse and keys: a press
        /// focuses the axis under the mouse (or none) and picks up a data cursor's pointer to drag,
        /// a release ends the drag and clicks.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Base handling runs first so the message is processed as for any control; the chart
            // events below are raised afterwards, and only once the PlotComponent exists.
            ControlCalls.WndProc(this, ref m);
            if (this.standIn == null)
            {
                return;
            }
            // LParam packs x in its low 16 bits and y in the next 16, each read as a signed short.
            // So 0x00320064 gives (100, 50), and a word such as 0xFFF6 gives -10. For key messages
            // the point is computed but not used.
            Point point = new Point((short)(long)m.LParam, (short)((long)m.LParam >> 16));
            // 2 for right-button messages and 1 for every other message, including moves and keys,
            // where it is not used.
            short button = (short)(m.Msg == WM_RBUTTONDOWN || m.Msg == WM_RBUTTONUP ? 2 : 1);
            // Keys.Shift, Keys.Control and Keys.Alt sit at 0x10000, 0x20000 and 0x40000, so
            // shifting down by 16 gives 1, 2 and 4, and Shift with Ctrl gives 3.
            short shift = (short)((int)Control.ModifierKeys >> 16);
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                    // Taking keyboard focus on a press makes later key messages come to this
                    // control. MouseDown is raised before any hit test, so its handlers run
                    // whether or not a part was hit.
                    this.Focus();
                    this.RaiseOnOnMouseDown(this, new IiXYPlotXEvents_OnMouseDownEvent(button, shift, point.X, point.Y));
                    int xAxis = this.standIn.HitTestXAxis(point);
                    int yAxis = this.standIn.HitTestYAxis(point);
                    // Focus moves in a fixed order: lost for the old axis, then got for the new
                    // one. Pressing x axis 1 while axis 0 has focus raises lost 0 then got 1.
                    // Pressing axis 1 again raises neither. Pressing off every axis raises lost 1
                    // only and leaves -1.
                    if (xAxis != this.focusedXAxis)
                    {
                        if (this.focusedXAxis >= 0) this.RaiseOnOnLostFocusXAxis(this, new IiXYPlotXEvents_OnLostFocusXAxisEvent(this.focusedXAxis));
                        if (xAxis >= 0) this.RaiseOnOnGotFocusXAxis(this, new IiXYPlotXEvents_OnGotFocusXAxisEvent(xAxis));
                        this.focusedXAxis = xAxis;
                    }
                    if (yAxis != this.focusedYAxis)
                    {
                        if (this.focusedYAxis >= 0) this.RaiseOnOnLostFocusYAxis(this, new IiXYPlotXEvents_OnLostFocusYAxisEvent(this.focusedYAxis));
                        if (yAxis >= 0) this.RaiseOnOnGotFocusYAxis(this, new IiXYPlotXEvents_OnGotFocusYAxisEvent(yAxis));
                        this.focusedYAxis = yAxis;
                    }
                    // Raised after the focus events, so a handler already sees the axis as
                    // focused.
                    if (xAxis >= 0)
                    {
                        this.RaiseOnOnMouseDownXAxis(this, new IiXYPlotXEvents_OnMouseDownXAxisEvent(xAxis, button, shift, point.X, point.Y));
                    }
                    // Both the cursor index and its pointer are written straight into the fields.
                    // A negative result, which the mouse move case treats as no cursor, means
                    // nothing is dragged.
                    this.draggedCursor = this.standIn.HitTestCursor(point, out this.draggedPointer);
                    break;
                case WM_MOUSEMOVE:
                    // While a pointer is held, every move message drags it to the mouse position
                    // and raises DataCursorChange, even when the position has not changed.
                    if (this.draggedCursor >= 0)
                    {
                        this.standIn.MoveCursorPointer(this.draggedCursor, this.draggedPointer, point);
                        this.RaiseOnOnDataCursorChange(this, new IiXYPlotXEvents_OnDataCursorChangeEvent(this.draggedCursor));
                    }
                    // Checked on every move independently of any drag, so moving a cursor pointer
                    // across an x axis also raises MouseMoveXAxis.
                    int movedXAxis = this.standIn.HitTestXAxis(point);
                    if (movedXAxis >= 0)
                    {
                        this.RaiseOnOnMouseMoveXAxis(this, new IiXYPlotXEvents_OnMouseMoveXAxisEvent(movedXAxis, shift, point.X, point.Y));
                    }
                    break;
                case WM_LBUTTONUP:
                case WM_RBUTTONUP:
                    // The drag ends before MouseUp handlers run, so none of them sees a held
                    // pointer. Click follows MouseUp on every left or right release, including one
                    // that ends a drag.
                    this.draggedCursor = -1;
                    this.RaiseOnOnMouseUp(this, new IiXYPlotXEvents_OnMouseUpEvent(button, shift, point.X, point.Y));
                    this.RaiseOnOnClick(this, EventArgs.Empty);
                    break;
                case WM_KEYDOWN:
                    // The key code is the low 16 bits of WParam, for example 65 for the A key,
                    // paired with the same modifier value as the mouse events.
                    this.RaiseOnOnKeyDown(this, new IiXYPlotXEvents_OnKeyDownEvent((short)(long)m.WParam, shift));
                    break;
                case WM_KEYUP:
                    this.RaiseOnOnKeyUp(this, new IiXYPlotXEvents_OnKeyUpEvent((short)(long)m.WParam, shift));
                    break;
            }
        }

        /// <summary>
        /// Standard Win32 message numbers for the key and mouse messages WndProc handles.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_MOUSEMOVE = 0x200;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_RBUTTONUP = 0x205;

        /// <summary>
        /// The stand-in changed: paint again (on the control's thread).
        /// </summary>
        private void StandInRepaint(object sender, EventArgs e)
        {
            // Before the handle exists there is no window to invalidate, and BeginInvoke would
            // throw InvalidOperationException, so the change is dropped; the first paint once the
            // handle exists draws the PlotComponent's state as it is then.
            if (!this.IsHandleCreated)
            {
                return;
            }
            // When Repaint is raised on another thread, BeginInvoke posts Invalidate to the
            // control's thread without waiting. On the control's own thread, the control is
            // invalidated directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.Invalidate));
            }
            else
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// The new modifier hides AxHost's static helper of the same name, so calls inside this
        /// class bind here. Casting the uint to int keeps the bits in the default unchecked
        /// context, so no colour value overflows.
        /// </summary>
        private static new Color GetColorFromOleColor(uint oleColor)
        {
            return ColorTranslator.FromOle((int)oleColor);
        }

        /// <summary>
        /// The reverse of GetColorFromOleColor: ColorTranslator.ToOle gives an int in blue, green,
        /// red byte order, reinterpreted as uint for the OLE property.
        /// </summary>
        private static new uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// A null font stays null; any other font is wrapped in a new PlotFont.
        /// </summary>
        private static new object GetIFontFromFont(Font font)
        {
            return font == null ? null : new PlotFont(font);
        }

        /// <summary>
        /// A null font stays null. Any other object must implement stdole.IFontDisp, or the cast
        /// throws InvalidCastException before PlotFont.ToFont runs.
        /// </summary>
        private static new Font GetFontFromIFont(object font)
        {
            return font == null ? null : PlotFont.ToFont((stdole.IFontDisp)font);
        }

        /// <summary>
        /// A null image stays null; any other image is wrapped in a new PlotPicture.
        /// </summary>
        private static new object GetIPictureFromPicture(Image image)
        {
            return image == null ? null : new PlotPicture(image);
        }

        /// <summary>
        /// The object, null included, goes straight to PlotPicture.ToImage, which decides the
        /// result.
        /// </summary>
        private static new Image GetPictureFromIPicture(object picture)
        {
            return PlotPicture.ToImage(picture);
        }

        #endregion
    }
}
