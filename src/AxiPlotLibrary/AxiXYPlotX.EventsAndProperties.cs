/*
 * Exposes the hosted plot control's events and a set of its properties on a Windows Forms AxHost
 * wrapper. Each event has custom add and remove accessors that only combine or remove a handler in
 * a private delegate field named after the event with a lowercase first letter and an Event
 * suffix. The accessors store handlers but never raise them. Each property first checks that the
 * ocx interface reference is set, then reads or writes the member of the same name on it. Every
 * value therefore lives in the ActiveX object, not in the wrapper. Use of any property while ocx
 * is null throws InvalidActiveXStateException naming the property and the kind of access.
 */
namespace AxiPlotLibrary
{
    using iPlotLibrary;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class AxiXYPlotX : AxHost
    {
        /// <summary>
        /// Subscribers are kept in onMouseWheelChannelEvent on the wrapper itself. Neither accessor
        /// touches ocx, so handlers can be attached before the ActiveX object exists, and no
        /// InvalidActiveXStateException can come from here.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelChannelEventHandler OnMouseWheelChannel
        {
            // Synchronized on an instance accessor locks this control object. Concurrent add and
            // remove calls are therefore serialized, and two threads combining the field at the
            // same moment cannot drop a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // += stores a new combined delegate rather than changing the old one. A null value
                // leaves the field as it was, and adding one handler twice makes it run twice per
                // raise.
                this.onMouseWheelChannelEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // -= drops only the last matching occurrence, so a handler added twice needs two
                // removals. Removing a handler that was never added does nothing, and the field
                // becomes null again once its final handler is removed.
                this.onMouseWheelChannelEvent -= value;
            }
        }

        /// <summary>
        /// Limit wheel handlers have their own field. They are called only when
        /// onMouseWheelLimitEvent is invoked, never through the channel field above.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelLimitEventHandler OnMouseWheelLimit
        {
            // The lock object is the control instance. It is shared by every Synchronized accessor
            // in the class and by any outside lock taken on the same control, so contention there
            // also delays these subscriptions.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelLimitEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelLimitEvent -= value;
            }
        }

        /// <summary>
        /// Handlers run in the order they were added, because combining appends each new delegate
        /// to the end of the invocation list of onMouseWheelDataCursorEvent.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler OnMouseWheelDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelDataCursorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelDataCursorEvent -= value;
            }
        }

        /// <summary>
        /// Only a delegate of the annotation wheel handler type is accepted here, so a delegate
        /// instance built for another wheel event cannot be attached. The same method can still be
        /// subscribed to several events by naming it as a method group each time.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler OnMouseWheelAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelAnnotationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelAnnotationEvent -= value;
            }
        }

        /// <summary>
        /// Any code that invokes onDataPointCustomizeHintEvent must allow for null. The field is
        /// null until the first handler is added, and null again after the last one is removed.
        /// </summary>
        public event IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler OnDataPointCustomizeHint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDataPointCustomizeHintEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDataPointCustomizeHintEvent -= value;
            }
        }

        /// <summary>
        /// Mouse-down, move and up on data points use three separate fields, so a handler that
        /// needs the whole gesture has to subscribe to each of them.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseDownDataPointEventHandler OnMouseDownDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseDownDataPointEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseDownDataPointEvent -= value;
            }
        }

        /// <summary>
        /// A raise that copied onMouseMoveDataPointEvent before a removal still calls the removed
        /// handler. Removal builds a new delegate and leaves the copy unchanged.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseMoveDataPointEventHandler OnMouseMoveDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveDataPointEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveDataPointEvent -= value;
            }
        }

        /// <summary>
        /// Nothing here links this field to the mouse-down field or checks that both are
        /// subscribed; pairing them is up to the subscriber.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseUpDataPointEventHandler OnMouseUpDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseUpDataPointEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseUpDataPointEvent -= value;
            }
        }

        /// <summary>
        /// Annotation move and resize handlers live in separate fields, so detaching one leaves the
        /// other registered.
        /// </summary>
        public event IiXYPlotXEvents_OnAnnotationMoveUserEventHandler OnAnnotationMoveUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAnnotationMoveUserEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAnnotationMoveUserEvent -= value;
            }
        }

        /// <summary>
        /// Removal takes the same lock as addition, so a removal cannot interleave with an addition
        /// to onAnnotationResizeUserEvent.
        /// </summary>
        public event IiXYPlotXEvents_OnAnnotationResizeUserEventHandler OnAnnotationResizeUser
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAnnotationResizeUserEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAnnotationResizeUserEvent -= value;
            }
        }

        /// <summary>
        /// Subscribing here works even while ocx is null, unlike the print-related properties
        /// below, which throw in that state.
        /// </summary>
        public event IiXYPlotXEvents_OnBeforePrintPageEventHandler OnBeforePrintPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onBeforePrintPageEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onBeforePrintPageEvent -= value;
            }
        }

        /// <summary>
        /// Each mouse-move event targets its own field. Subscribing to the legend one does not
        /// deliver channel, limit, data-cursor or annotation moves.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseMoveLegendEventHandler OnMouseMoveLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveLegendEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveLegendEvent -= value;
            }
        }

        /// <summary>
        /// A removal matches only a delegate with the same target object and method as the one
        /// added. If either differs, the removal finds nothing and the handler stays.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseMoveChannelEventHandler OnMouseMoveChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveChannelEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveChannelEvent -= value;
            }
        }

        /// <summary>
        /// A lambda can be removed only if it was kept in a variable when added. A second identical
        /// lambda written at the removal site is a different method and does not match.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseMoveLimitEventHandler OnMouseMoveLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveLimitEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveLimitEvent -= value;
            }
        }

        /// <summary>
        /// The field holds a reference to each handler's target object. That keeps the object
        /// reachable for as long as this control is, until the handler is removed from
        /// onMouseMoveDataCursorEvent.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler OnMouseMoveDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveDataCursorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveDataCursorEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler OnMouseMoveAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveAnnotationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveAnnotationEvent -= value;
            }
        }

        /// <summary>
        /// Unlike the other events, OnAfterPaint uses the plain EventHandler type. Its handlers
        /// receive only a sender and an EventArgs, and any EventHandler method can be attached.
        /// </summary>
        public event EventHandler OnAfterPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAfterPaintEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAfterPaintEvent -= value;
            }
        }

        /// <summary>
        /// The X and Y min-span events use distinct handler types and fields. One delegate instance
        /// cannot be added to both; each needs its own subscription.
        /// </summary>
        public event IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler OnXAxisMinSpanChangeFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onXAxisMinSpanChangeFinishedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onXAxisMinSpanChangeFinishedEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler OnYAxisMinSpanChangeFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onYAxisMinSpanChangeFinishedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onYAxisMinSpanChangeFinishedEvent -= value;
            }
        }

        /// <summary>
        /// An exception thrown by one handler in a multicast invocation stops the handlers after it
        /// from running, so the order of subscription matters here as it does elsewhere.
        /// </summary>
        public event IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler OnBeforeToolBarButtonClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onBeforeToolBarButtonClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onBeforeToolBarButtonClickEvent -= value;
            }
        }

        /// <summary>
        /// The add events from here through OnAddAnnotation each have a matching remove event later
        /// in the class. The wrapper keeps every one of them as an independent field.
        /// </summary>
        public event IiXYPlotXEvents_OnAddChannelEventHandler OnAddChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddChannelEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddChannelEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddXAxisEventHandler OnAddXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddXAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddXAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddYAxisEventHandler OnAddYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddYAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddYAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddDataCursorEventHandler OnAddDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddDataCursorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddDataCursorEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddDataViewEventHandler OnAddDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddDataViewEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddDataViewEvent -= value;
            }
        }

        /// <summary>
        /// A raise already in progress keeps using the delegate it read. A handler added or removed
        /// from inside a running handler takes effect only from the next raise.
        /// </summary>
        public event IiXYPlotXEvents_OnAddLegendEventHandler OnAddLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddLegendEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddLegendEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddLimitEventHandler OnAddLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddLimitEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddLimitEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddTableEventHandler OnAddTable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddTableEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddTableEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnAddAnnotationEventHandler OnAddAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAddAnnotationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAddAnnotationEvent -= value;
            }
        }

        /// <summary>
        /// Remove events mirror the add events above, but subscribing to an add event does not
        /// subscribe to its matching remove event.
        /// </summary>
        public event IiXYPlotXEvents_OnRemoveChannelEventHandler OnRemoveChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveChannelEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveChannelEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveXAxisEventHandler OnRemoveXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveXAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveXAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveYAxisEventHandler OnRemoveYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveYAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveYAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveDataCursorEventHandler OnRemoveDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveDataCursorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveDataCursorEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveDataViewEventHandler OnRemoveDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveDataViewEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveDataViewEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveLegendEventHandler OnRemoveLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveLegendEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveLegendEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveLimitEventHandler OnRemoveLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveLimitEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveLimitEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveTableEventHandler OnRemoveTable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveTableEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveTableEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnRemoveAnnotationEventHandler OnRemoveAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onRemoveAnnotationEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onRemoveAnnotationEvent -= value;
            }
        }

        /// <summary>
        /// Data-point moved handlers are stored apart from the mouse-down, move and up data-point
        /// fields, so they need their own subscription.
        /// </summary>
        public event IiXYPlotXEvents_OnDataPointMovedEventHandler OnDataPointMoved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDataPointMovedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDataPointMovedEvent -= value;
            }
        }

        /// <summary>
        /// The X-axis, Y-axis, data-view and legend wheel events complete the wheel group that
        /// begins with OnMouseWheelChannel. Each has its own field and handler type.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelXAxisEventHandler OnMouseWheelXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelXAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelXAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnMouseWheelYAxisEventHandler OnMouseWheelYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelYAxisEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelYAxisEvent -= value;
            }
        }

        public event IiXYPlotXEvents_OnMouseWheelDataViewEventHandler OnMouseWheelDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelDataViewEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelDataViewEvent -= value;
            }
        }

        /// <summary>
        /// As with every event here, the add and remove accessors must stay Synchronized together.
        /// If only one were synchronized, an add and a remove could race on
        /// onMouseWheelLegendEvent.
        /// </summary>
        public event IiXYPlotXEvents_OnMouseWheelLegendEventHandler OnMouseWheelLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseWheelLegendEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseWheelLegendEvent -= value;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing
        /// this value into generated code, so the separator has to be set at runtime once ocx is
        /// available.
        /// </summary>
        [DispId(0x99), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPlotDataFileColumnSeparator DataFileColumnSeparator
        {
            get
            {
                // The check turns a null interface reference into an InvalidActiveXStateException
                // carrying the property name and PropertyGet. Without it, the next line would
                // throw a NullReferenceException instead.
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DataFileColumnSeparator", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataFileColumnSeparator;
            }
            set
            {
                // Setting uses the same guard but reports PropertySet, so the exception shows
                // which direction of access failed.
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DataFileColumnSeparator", ActiveXInvokeKind.PropertySet);
                }
                // The enum value is passed on without checking. A cast integer outside the enum's
                // named values still reaches the ActiveX object, which is left to accept or reject
                // it.
                this.ocx.DataFileColumnSeparator = value;
            }
        }

        /// <summary>
        /// DispId values here rise in declaration order: 0x99 to 0x9c for the data-file members,
        /// 0xb1 to 0xb5 for the annotation defaults, and 0xb7 to 0xbe for the print members.
        /// </summary>
        [DispId(0x9a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPlotDataFileFormat DataFileFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DataFileFormat", ActiveXInvokeKind.PropertyGet);
                }
                // Nothing is cached in the wrapper, so each read asks ocx again and reflects any
                // change made there since the last read.
                return this.ocx.DataFileFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DataFileFormat", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataFileFormat = value;
            }
        }

        /// <summary>
        /// There is no setter, so LastPropertiesFileName is read-only from .NET and assigning to it
        /// fails to compile.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x9b)]
        public virtual string LastPropertiesFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPropertiesFileName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastPropertiesFileName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x9c)]
        public virtual string LastDataFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastDataFileName", ActiveXInvokeKind.PropertyGet);
                }
                // The string comes straight from ocx. The wrapper neither trims nor validates it,
                // so callers must handle whatever value the object returns.
                return this.ocx.LastDataFileName;
            }
        }

        /// <summary>
        /// These properties are virtual and can be overridden. An override that skips the ocx check
        /// loses the InvalidActiveXStateException and fails in a different way when ocx is null.
        /// </summary>
        [DispId(0xb1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPlotReferenceType AnnotationDefaultReference
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReference", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReference;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReference", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReference = value;
            }
        }

        /// <summary>
        /// The X and Y position defaults are separate properties. Setting both takes two
        /// independent calls on ocx, with no atomic update between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xb2)]
        public virtual TxiPlotReferenceIndividual AnnotationDefaultReferencePositionX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferencePositionX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferencePositionX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferencePositionX", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferencePositionX = value;
            }
        }

        [DispId(0xb3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiPlotReferenceIndividual AnnotationDefaultReferencePositionY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferencePositionY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferencePositionY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferencePositionY", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferencePositionY = value;
            }
        }

        /// <summary>
        /// DispId(180) is written in decimal but equals 0xb4, which keeps it in sequence between
        /// the position Y and size Y defaults.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(180)]
        public virtual TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeX
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferenceSizeX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferenceSizeX;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferenceSizeX", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferenceSizeX = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xb5)]
        public virtual TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeY
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferenceSizeY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferenceSizeY;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AnnotationDefaultReferenceSizeY", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferenceSizeY = value;
            }
        }

        /// <summary>
        /// PrintXStart and PrintXStop are set independently, and the wrapper never compares them.
        /// Any ordering rule between the two is left to the ActiveX object.
        /// </summary>
        [DispId(0xb7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrintXStart
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintXStart", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintXStart;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintXStart", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintXStart = value;
            }
        }

        [DispId(0xb8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrintXStop
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintXStop", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintXStop;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintXStop", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintXStop = value;
            }
        }

        /// <summary>
        /// The paper size members are all read-only and come in three unit families: doubles for
        /// inches and centimeters, ints for pixels. Each is a separate read from ocx, and the
        /// wrapper does no conversion between units.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0xb9)]
        public virtual double PrinterPaperWidthInches
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrinterPaperWidthInches", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperWidthInches;
            }
        }

        [DispId(0xba), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrinterPaperHeightInches
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrinterPaperHeightInches", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightInches;
            }
        }

        [DispId(0xbb), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrinterPaperWidthCentimeters
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrinterPaperWidthCentimeters", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperWidthCentimeters;
            }
        }

        [DispId(0xbc), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrinterPaperHeightCentimeters
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrinterPaperHeightCentimeters", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightCentimeters;
            }
        }

        /// <summary>
        /// Pixel sizes are ints, so a caller computing a ratio must cast to double first. For
        /// example, 850 / 1100 in integer arithmetic gives 0, while 850.0 / 1100 gives about 0.77.
        /// </summary>
        [DispId(0xbd), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PrinterPaperWidthPixels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrinterPaperWidthPixels", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperWidthPixels;
            }
        }

        /// <summary>
        /// DispId(190) equals 0xbe, the last value in the print sequence that begins at 0xb7.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(190)]
        public virtual int PrinterPaperHeightPixels
        {
            get
            {
                if (this.ocx == null)
                {
                    // Like every guard here, this throws before touching ocx, so no read is
                    // attempted when the interface reference is absent.
                    throw new InvalidActiveXStateException("PrinterPaperHeightPixels", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightPixels;
            }
        }
    }
}
