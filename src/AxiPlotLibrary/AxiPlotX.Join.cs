/*
 * When AxHost's EndInit leaves ocx null, AxiPlotX builds a PlotComponent in
 * ISupportInitialize.EndInit and stores it as ocx, so the ocx-guarded properties and the rest of
 * the class act on it. The PlotComponent's repaint, print, cursor-hint and axis-change events are
 * wired to the RaiseOn methods in the other part of the class. WndProc turns mouse and key
 * messages into the control's events, and tracks which axis has focus and which data-cursor
 * pointer is being dragged. Size changes and paints go down to the PlotComponent through standIn,
 * which exists only after EndInit. The private static converters hide AxHost's, so the property
 * accessors convert through System.Drawing, PlotFont and PlotPicture.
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
    /// The members of AxiPlotX that the callers use or the other parts read and no part declares,
    /// and the wrapper's join to the plot stand-in (stubs/iPlot) under Mono: Mono's AxHost
    /// creates no ActiveX control (AttachInterfaces never runs and GetOcx stays null), and its
    /// window, visibility, message and conversion members throw. So EndInit creates the stand-in
    /// where .NET creates the control, the window members are Control's own, the stand-in paints
    /// the control, its mouse and key messages and its axes' scale changes raise the control's
    /// events, and the OLE colour, font and picture conversions are plain System.Drawing ones.
    /// </summary>
    public partial class AxiPlotX : ISupportInitialize
    {
        #region Event stores the parts read under other names

        // The stores of the events declared with add and remove accessors.
        private IiPlotXEvents_OnYAxisCustomizeLabelEventHandler aih;
        /// <summary>
        /// aii and aij hold the handlers that RaiseOnOnBeforePrint and RaiseOnOnAfterPrint invoke.
        /// EndInit routes the PlotComponent's BeforePrint and AfterPrint to those methods.
        /// </summary>
        private EventHandler aii;
        private EventHandler aij;
        /// <summary>
        /// aik through aiz are read by the RaiseOn methods for data-point and annotation clicks,
        /// for gained and lost focus, and for the two limit lines. WndProc reaches ain, aio, ait
        /// and aiu through its axis focus changes.
        /// </summary>
        private IiPlotXEvents_OnClickDataPointEventHandler aik;
        private IiPlotXEvents_OnClickAnnotationEventHandler ail;
        private IiPlotXEvents_OnGotFocusChannelEventHandler aim;
        private IiPlotXEvents_OnGotFocusXAxisEventHandler ain;
        private IiPlotXEvents_OnGotFocusYAxisEventHandler aio;
        private IiPlotXEvents_OnGotFocusDataCursorEventHandler aip;
        private IiPlotXEvents_OnGotFocusDataViewEventHandler aiq;
        private IiPlotXEvents_OnGotFocusLegendEventHandler air;
        private IiPlotXEvents_OnLostFocusChannelEventHandler ais;
        private IiPlotXEvents_OnLostFocusXAxisEventHandler ait;
        private IiPlotXEvents_OnLostFocusYAxisEventHandler aiu;
        private IiPlotXEvents_OnLostFocusDataCursorEventHandler aiv;
        private IiPlotXEvents_OnLostFocusDataViewEventHandler aiw;
        private IiPlotXEvents_OnLostFocusLegendEventHandler aix;
        private IiPlotXEvents_OnLimitLine1PositionChangeEventHandler aiy;
        private IiPlotXEvents_OnLimitLine2PositionChangeEventHandler aiz;
        /// <summary>
        /// aja and ajb are invoked by RaiseOnOnBeforeLoadProperties and
        /// RaiseOnOnAfterLoadProperties respectively.
        /// </summary>
        private EventHandler aja;
        private EventHandler ajb;

        // The names the Raise methods read, linked to the events that keep the handlers.
        private EventHandler onOnAfterCloseEditorEvent { get { return this.OnAfterCloseEditor; } }
        /// <summary>
        /// Each alias returns the event's current delegate at the moment it is read. It is null
        /// while nothing is subscribed, and it reflects every add and remove made before the read.
        /// </summary>
        private EventHandler onOnAfterLoadDataEvent { get { return this.OnAfterLoadData; } }
        private EventHandler onOnAfterOpenEditorEvent { get { return this.OnAfterOpenEditor; } }
        private EventHandler onOnAfterSaveDataEvent { get { return this.OnAfterSaveData; } }
        private EventHandler onOnAfterSavePropertiesEvent { get { return this.OnAfterSaveProperties; } }
        private IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler onOnBeforeDataCursorUpdateEvent { get { return this.OnBeforeDataCursorUpdate; } }
        private IiPlotXEvents_OnMouseDownAnnotationEventHandler onOnMouseDownAnnotationEvent { get { return this.OnMouseDownAnnotation; } }
        private IiPlotXEvents_OnMouseDownChannelEventHandler onOnMouseDownChannelEvent { get { return this.OnMouseDownChannel; } }
        private IiPlotXEvents_OnMouseDownDataCursorEventHandler onOnMouseDownDataCursorEvent { get { return this.OnMouseDownDataCursor; } }
        private IiPlotXEvents_OnMouseDownDataViewEventHandler onOnMouseDownDataViewEvent { get { return this.OnMouseDownDataView; } }
        private IiPlotXEvents_OnMouseDownLegendEventHandler onOnMouseDownLegendEvent { get { return this.OnMouseDownLegend; } }
        private IiPlotXEvents_OnMouseDownLimitEventHandler onOnMouseDownLimitEvent { get { return this.OnMouseDownLimit; } }
        private IiPlotXEvents_OnMouseDownXAxisEventHandler onOnMouseDownXAxisEvent { get { return this.OnMouseDownXAxis; } }
        private IiPlotXEvents_OnMouseDownYAxisEventHandler onOnMouseDownYAxisEvent { get { return this.OnMouseDownYAxis; } }
        private IiPlotXEvents_OnMouseUpXAxisEventHandler onOnMouseUpXAxisEvent { get { return this.OnMouseUpXAxis; } }
        private IiPlotXEvents_OnMouseUpYAxisEventHandler onOnMouseUpYAxisEvent { get { return this.OnMouseUpYAxis; } }
        private IiPlotXEvents_OnToolBarButtonClickEventHandler onOnToolBarButtonClickEvent { get { return this.OnToolBarButtonClick; } }
        private IiPlotXEvents_OnToolBarCustomizeHintEventHandler onOnToolBarCustomizeHintEvent { get { return this.OnToolBarCustomizeHint; } }
        private IiPlotXEvents_OnXAxisCustomizeHintEventHandler onOnXAxisCustomizeHintEvent { get { return this.OnXAxisCustomizeHint; } }
        private IiPlotXEvents_OnYAxisCustomizeHintEventHandler onOnYAxisCustomizeHintEvent { get { return this.OnYAxisCustomizeHint; } }

        // Raised by the Raise methods but declared by no part, so no handler can be attached.
        private IiPlotXEvents_OnAddAnnotationEventHandler onOnAddAnnotationEvent;
        /// <summary>
        /// These fields are assigned nowhere in the class, so each stays null and the Raise method
        /// that reads it skips the call.
        /// </summary>
        private IiPlotXEvents_OnAddChannelEventHandler onOnAddChannelEvent;
        private IiPlotXEvents_OnAddDataCursorEventHandler onOnAddDataCursorEvent;
        private IiPlotXEvents_OnAddDataViewEventHandler onOnAddDataViewEvent;
        private IiPlotXEvents_OnAddLegendEventHandler onOnAddLegendEvent;
        private IiPlotXEvents_OnAddLimitEventHandler onOnAddLimitEvent;
        private IiPlotXEvents_OnAddTableEventHandler onOnAddTableEvent;
        private IiPlotXEvents_OnAddXAxisEventHandler onOnAddXAxisEvent;
        private IiPlotXEvents_OnAddYAxisEventHandler onOnAddYAxisEvent;
        private EventHandler onOnAfterPaintEvent;
        private IiPlotXEvents_OnAnnotationMoveUserEventHandler onOnAnnotationMoveUserEvent;
        private IiPlotXEvents_OnAnnotationResizeUserEventHandler onOnAnnotationResizeUserEvent;
        private IiPlotXEvents_OnBeforePrintPageEventHandler onOnBeforePrintPageEvent;
        private IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler onOnBeforeToolBarButtonClickEvent;
        private IiPlotXEvents_OnDataPointCustomizeHintEventHandler onOnDataPointCustomizeHintEvent;
        private IiPlotXEvents_OnDataPointMovedEventHandler onOnDataPointMovedEvent;
        private IiPlotXEvents_OnDblClickAnnotationEventHandler onOnDblClickAnnotationEvent;
        private IiPlotXEvents_OnMouseDownDataPointEventHandler onOnMouseDownDataPointEvent;
        private IiPlotXEvents_OnMouseMoveAnnotationEventHandler onOnMouseMoveAnnotationEvent;
        private IiPlotXEvents_OnMouseMoveChannelEventHandler onOnMouseMoveChannelEvent;
        private IiPlotXEvents_OnMouseMoveDataCursorEventHandler onOnMouseMoveDataCursorEvent;
        private IiPlotXEvents_OnMouseMoveDataPointEventHandler onOnMouseMoveDataPointEvent;
        private IiPlotXEvents_OnMouseMoveLegendEventHandler onOnMouseMoveLegendEvent;
        private IiPlotXEvents_OnMouseMoveLimitEventHandler onOnMouseMoveLimitEvent;
        private IiPlotXEvents_OnMouseUpDataPointEventHandler onOnMouseUpDataPointEvent;
        private IiPlotXEvents_OnMouseWheelAnnotationEventHandler onOnMouseWheelAnnotationEvent;
        private IiPlotXEvents_OnMouseWheelChannelEventHandler onOnMouseWheelChannelEvent;
        private IiPlotXEvents_OnMouseWheelDataCursorEventHandler onOnMouseWheelDataCursorEvent;
        private IiPlotXEvents_OnMouseWheelDataViewEventHandler onOnMouseWheelDataViewEvent;
        private IiPlotXEvents_OnMouseWheelLegendEventHandler onOnMouseWheelLegendEvent;
        private IiPlotXEvents_OnMouseWheelLimitEventHandler onOnMouseWheelLimitEvent;
        private IiPlotXEvents_OnMouseWheelXAxisEventHandler onOnMouseWheelXAxisEvent;
        private IiPlotXEvents_OnMouseWheelYAxisEventHandler onOnMouseWheelYAxisEvent;
        private IiPlotXEvents_OnRemoveAnnotationEventHandler onOnRemoveAnnotationEvent;
        private IiPlotXEvents_OnRemoveChannelEventHandler onOnRemoveChannelEvent;
        private IiPlotXEvents_OnRemoveDataCursorEventHandler onOnRemoveDataCursorEvent;
        private IiPlotXEvents_OnRemoveDataViewEventHandler onOnRemoveDataViewEvent;
        private IiPlotXEvents_OnRemoveLegendEventHandler onOnRemoveLegendEvent;
        private IiPlotXEvents_OnRemoveLimitEventHandler onOnRemoveLimitEvent;
        private IiPlotXEvents_OnRemoveTableEventHandler onOnRemoveTableEvent;
        private IiPlotXEvents_OnRemoveXAxisEventHandler onOnRemoveXAxisEvent;
        private IiPlotXEvents_OnRemoveYAxisEventHandler onOnRemoveYAxisEvent;
        private IiPlotXEvents_OnXAxisMinSpanChangeEventHandler onOnXAxisMinSpanChangeEvent;
        private IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler onOnXAxisMinSpanChangeFinishedEvent;
        private IiPlotXEvents_OnYAxisMinSpanChangeEventHandler onOnYAxisMinSpanChangeEvent;
        private IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler onOnYAxisMinSpanChangeFinishedEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Every accessor in this region first checks ocx and throws InvalidActiveXStateException,
        /// naming the property and whether it was a get or a set, when ocx is null. None of these
        /// properties can be read or set before the control is created or after it is released.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x3a), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font TitleFont
        {
            get
            {
                // The check runs before ocx is touched. A missing control therefore reports the
                // property name and the access kind, not a NullReferenceException.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control holds fonts as stdole.IFontDisp; GetFontFromIFont builds a
                // System.Drawing.Font from it, so the getter returns a converted font, not the
                // control's own font object.
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.TitleFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The font is converted to IFontDisp before it is assigned, so changing the passed
                // Font afterwards does not change the title.
                this.ocx.TitleFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// ComAliasName System.UInt32 marks the control's value as an OLE colour, a 32-bit integer,
        /// not a System.Drawing.Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x3b), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color TitleFontColor
        {
            // Once EndInit has stored the PlotComponent in ocx, this getter and every other
            // accessor here read and write the PlotComponent.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the OLE value back into a Color. OLE colours store
                // red in the low byte, so Color.Red round-trips through the integer 0x000000FF.
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.TitleFontColor);
            }
            // GetOleColorFromColor is the ColorTranslator.ToOle helper at the end of the class. It
            // packs blue, green and red from high byte to low, so red 0x12, green 0x34 and blue
            // 0x56 become 0x00563412.
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor drops the alpha channel, so a half-transparent colour comes
                // back from the getter fully opaque.
                this.ocx.TitleFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The double is passed to the control unchecked; the wrapper applies no range.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x39)]
        public virtual double TitleMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A double needs no conversion, so the value is returned exactly as ocx holds it.
                return this.ocx.TitleMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleMargin = value;
            }
        }

        /// <summary>
        /// Same IFontDisp conversion as TitleFont, so the getter returns a new Font each time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x75), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font HintsFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetFontFromIFont binds to the private static helper below, which hides AxHost's.
                // A null IFontDisp from ocx comes back as a null Font.
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.HintsFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The helper wraps value in a new PlotFont. A null value assigns null to the
                // control's font.
                this.ocx.HintsFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Font for new annotations; converted to IFontDisp on set and back to Font on get.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x77), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font AnnotationDefaultFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.AnnotationDefaultFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// The file name is passed through unchanged; the wrapper does not check the path, and null
        /// or empty strings go straight to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x56)]
        public virtual string LogFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string comes back exactly as ocx holds it, with no trimming or path
                // handling.
                return this.ocx.LogFileName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogFileName = value;
            }
        }

        /// <summary>
        /// Passed to the control unchecked; the wrapper puts no bounds on zero or negative sizes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x57)]
        public virtual int LogBufferSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogBufferSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogBufferSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogBufferSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogBufferSize = value;
            }
        }

        /// <summary>
        /// Read-only; the wrapper gives no way to switch logging on or off here, only to see its
        /// state.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(90)]
        public virtual bool LoggingActive
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoggingActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This reads ocx on every access, so the value can change between two reads.
                return this.ocx.LoggingActive;
            }
        }

        /// <summary>
        /// Read-only count of data cursors, read fresh from the control on each access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x5d)]
        public virtual int DataCursorCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataCursorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Before EndInit has run, ocx is null and the check above throws instead of
                // returning zero.
                return this.ocx.DataCursorCount;
            }
        }

        #endregion

        #region Stand-in under Mono

        /// <summary>
        /// Null until EndInit creates it, and created only when ocx is still null after AxHost's
        /// EndInit. OnSizeChanged, OnPaint and WndProc test it and do nothing while it is null.
        /// </summary>
        private PlotComponent standIn;
        /// <summary>
        /// The index of the X axis that last received a mouse press, or -1 for none. WndProc
        /// compares it with each new hit so that it raises the lost-focus and got-focus events only
        /// on a change.
        /// </summary>
        private int focusedXAxis = -1;
        private int focusedYAxis = -1;
        /// <summary>
        /// The data cursor being dragged, or -1. A press sets it from HitTestCursor, a button
        /// release resets it, and every mouse move while it is 0 or more drags the cursor.
        /// </summary>
        private int draggedCursor = -1;
        /// <summary>
        /// Written by HitTestCursor's out parameter on each press, and used only while
        /// draggedCursor is 0 or more.
        /// </summary>
        private int draggedPointer;

        /// <summary>
        /// Ends the designer's initialization: the control is created here, as the stand-in.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // This calls AxHost's public EndInit, not this explicit implementation. An explicit
            // implementation can only be reached through an ISupportInitialize reference, so the
            // call does not recurse.
            this.EndInit();
            if (this.ocx == null)
            {
                this.standIn = new PlotComponent(PlotKind.Yt);
                // This sets the starting size only. OnSizeChanged keeps the two sizes equal
                // afterwards.
                this.standIn.Size = this.ClientSize;
                this.standIn.Repaint += this.StandInRepaint;
                this.standIn.BeforePrint += delegate { this.RaiseOnOnBeforePrint(this, EventArgs.Empty); };
                this.standIn.AfterPrint += delegate { this.RaiseOnOnAfterPrint(this, EventArgs.Empty); };
                // The hint text makes a round trip. The PlotComponent's text goes into the event's
                // aText, handlers may replace it, and the final aText is written back through the
                // ref parameter, so the PlotComponent shows what the last handler left.
                this.standIn.CustomizeCursorHint += delegate(int index, ref string text)
                {
                    IiPlotXEvents_OnDataCursorCustomizeHintEvent e = new IiPlotXEvents_OnDataCursorCustomizeHintEvent(index, text);
                    this.RaiseOnOnDataCursorCustomizeHint(this, e);
                    text = e.aText;
                };
                // isX and span pick the event. X with span raises the X span change with no
                // arguments. Y with span and Y without span pass index and newValue to the Y span
                // change and the Y min change. An X change without span matches no branch and
                // raises nothing.
                this.standIn.AxisChange += delegate(bool isX, int index, bool span, double newValue)
                {
                    if (isX && span) this.RaiseOnOnXAxisSpanChange(this, new IiPlotXEvents_OnXAxisSpanChangeEvent());
                    else if (!isX && span) this.RaiseOnOnYAxisSpanChange(this, new IiPlotXEvents_OnYAxisSpanChangeEvent(index, newValue));
                    else if (!isX) this.RaiseOnOnYAxisMinChange(this, new IiPlotXEvents_OnYAxisMinChangeEvent(index, newValue));
                };
                // ocx is set only after every handler is attached. From this point the properties
                // stop throwing and act on the PlotComponent.
                this.ocx = this.standIn;
            }
        }

        protected override void CreateHandle()
        {
            // Each of these overrides passes this control and its arguments to the matching
            // ControlCalls method and returns that result unchanged. None of them calls base, so
            // AxHost's version is not run from here.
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

        protected override void OnSizeChanged(EventArgs e)
        {
            // base runs first so the SizeChanged handlers see the new size. The PlotComponent is
            // then resized to the client area, which leaves out borders.
            base.OnSizeChanged(e);
            if (this.standIn != null)
            {
                this.standIn.Size = this.ClientSize;
            }
        }

        /// <summary>
        /// Left empty so the background is not erased before OnPaint. The PlotComponent's Paint
        /// covers the whole client rectangle.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.standIn != null)
            {
                // The PlotComponent draws into the client rectangle with the paint Graphics.
                // base.OnPaint is not called, so handlers on the control's Paint event do not run.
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
            // Control's handling runs before the plot events are raised. Without standIn, the
            // message gets that handling only.
            ControlCalls.WndProc(this, ref m);
            if (this.standIn == null)
            {
                return;
            }
            // The low and high 16 bits of LParam hold x and y, each cast through short to keep its
            // sign. For example, LParam 0x00C80064 gives x 100 and y 200, and a low word of 0xFFF6
            // gives x -10.
            Point point = new Point((short)(long)m.LParam, (short)((long)m.LParam >> 16));
            // Both right-button messages give 2. Every other message gives 1, including moves and
            // key messages, where button is not used.
            short button = (short)(m.Msg == WM_RBUTTONDOWN || m.Msg == WM_RBUTTONUP ? 2 : 1);
            // ModifierKeys keeps Shift, Control and Alt in bits 16, 17 and 18, so the shift moves
            // them down to 1, 2 and 4. Shift with Control, 0x30000, gives 3.
            short shift = (short)((int)Control.ModifierKeys >> 16);
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                    // Taking focus on a press lets the following key messages reach this control
                    // and raise the key events.
                    this.Focus();
                    // The general mouse-down is raised before hit-testing, so its handlers run
                    // before any axis focus events.
                    this.RaiseOnOnMouseDown(this, new IiPlotXEvents_OnMouseDownEvent(button, shift, point.X, point.Y));
                    int xAxis = this.standIn.HitTestXAxis(point);
                    int yAxis = this.standIn.HitTestYAxis(point);
                    // Lost focus is raised before got focus. For example, with axis 0 focused, a
                    // press on axis 1 raises lost 0, then got 1, and stores 1. A later press off
                    // every axis raises lost 1 and stores -1.
                    if (xAxis != this.focusedXAxis)
                    {
                        if (this.focusedXAxis >= 0) this.RaiseOnOnLostFocusXAxis(this, new IiPlotXEvents_OnLostFocusXAxisEvent(this.focusedXAxis));
                        if (xAxis >= 0) this.RaiseOnOnGotFocusXAxis(this, new IiPlotXEvents_OnGotFocusXAxisEvent(xAxis));
                        this.focusedXAxis = xAxis;
                    }
                    if (yAxis != this.focusedYAxis)
                    {
                        if (this.focusedYAxis >= 0) this.RaiseOnOnLostFocusYAxis(this, new IiPlotXEvents_OnLostFocusYAxisEvent(this.focusedYAxis));
                        if (yAxis >= 0) this.RaiseOnOnGotFocusYAxis(this, new IiPlotXEvents_OnGotFocusYAxisEvent(yAxis));
                        this.focusedYAxis = yAxis;
                    }
                    // Only the X axis gets a per-axis mouse-down here. The Y hit is used for focus
                    // alone.
                    if (xAxis >= 0)
                    {
                        this.RaiseOnOnMouseDownXAxis(this, new IiPlotXEvents_OnMouseDownXAxisEvent(xAxis, button, shift, point.X, point.Y));
                    }
                    // This is evaluated on every press. A press away from all cursors stores a
                    // negative index, so the moves that follow do not drag.
                    this.draggedCursor = this.standIn.HitTestCursor(point, out this.draggedPointer);
                    break;
                case WM_MOUSEMOVE:
                    if (this.draggedCursor >= 0)
                    {
                        // Each move places the dragged pointer at the current point and raises a
                        // change. A drag across ten move messages raises ten changes.
                        this.standIn.MoveCursorPointer(this.draggedCursor, this.draggedPointer, point);
                        this.RaiseOnOnDataCursorChange(this, new IiPlotXEvents_OnDataCursorChangeEvent(this.draggedCursor));
                    }
                    // This runs on every move over an X axis, whether or not a button is held.
                    int movedXAxis = this.standIn.HitTestXAxis(point);
                    if (movedXAxis >= 0)
                    {
                        this.RaiseOnOnMouseMoveXAxis(this, new IiPlotXEvents_OnMouseMoveXAxisEvent(movedXAxis, shift, point.X, point.Y));
                    }
                    break;
                case WM_LBUTTONUP:
                case WM_RBUTTONUP:
                    // The drag ends before the events are raised, so handlers already see no
                    // cursor being dragged.
                    this.draggedCursor = -1;
                    this.RaiseOnOnMouseUp(this, new IiPlotXEvents_OnMouseUpEvent(button, shift, point.X, point.Y));
                    // Click follows every button release, wherever the press happened.
                    this.RaiseOnOnClick(this, EventArgs.Empty);
                    break;
                case WM_KEYDOWN:
                    // The key code is taken from the low 16 bits of WParam. The modifier state
                    // comes from ModifierKeys, not from the message.
                    this.RaiseOnOnKeyDown(this, new IiPlotXEvents_OnKeyDownEvent((short)(long)m.WParam, shift));
                    break;
                case WM_KEYUP:
                    this.RaiseOnOnKeyUp(this, new IiPlotXEvents_OnKeyUpEvent((short)(long)m.WParam, shift));
                    break;
            }
        }

        /// <summary>
        /// These are the standard Win32 message numbers that WndProc matches.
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
            // InvokeRequired and BeginInvoke both need a window handle. Without one, the repaint
            // is dropped, and the first paint after the handle is created draws the current state
            // anyway.
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // When called from another thread, the invalidate is posted to the control's
                // thread without waiting.
                this.BeginInvoke(new MethodInvoker(this.Invalidate));
            }
            else
            {
                this.Invalidate();
            }
        }

        private static new Color GetColorFromOleColor(uint oleColor)
        {
            // The keyword new hides AxHost's helper of the same name, so the property accessors
            // call this one. FromOle reverses ToOle, so 0x00563412 gives red 0x12, green 0x34 and
            // blue 0x56.
            return ColorTranslator.FromOle((int)oleColor);
        }

        private static new uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        private static new object GetIFontFromFont(Font font)
        {
            // PlotFont wraps the Font so it can be passed to ocx as stdole.IFontDisp.
            return font == null ? null : new PlotFont(font);
        }

        private static new Font GetFontFromIFont(object font)
        {
            // The cast needs an IFontDisp. Any other non-null object throws InvalidCastException
            // before PlotFont.ToFont runs.
            return font == null ? null : PlotFont.ToFont((stdole.IFontDisp)font);
        }

        private static new object GetIPictureFromPicture(Image image)
        {
            // A null Image gives null. Any other Image is wrapped in a new PlotPicture.
            return image == null ? null : new PlotPicture(image);
        }

        private static new Image GetPictureFromIPicture(object picture)
        {
            // Unlike the other helpers, this one does not test for null itself. A null picture
            // goes straight to PlotPicture.ToImage.
            return PlotPicture.ToImage(picture);
        }

        #endregion
    }
}
