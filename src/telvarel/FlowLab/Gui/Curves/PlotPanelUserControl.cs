/*
 * Hosts two plot controls in one WinForms user control: a time chart (m_PanelYt) and an XY chart
 * (m_PanelXY), of which one is shown at a time, depending on the plot type and the "Loop" setting.
 * The constructor reads the panel, trigger, device, session and performance settings and registers
 * with the device proxy for each distinct measurement value; it must run InitializeComponent
 * first, because every later step writes to the two charts. AddData receives batches of samples,
 * converts them from the device's default unit into the chosen unit, and appends them to the
 * visible curves and to two hidden helper channels; triggerFired later copies the pre-trigger
 * history from those helpers. A WinForms timer flushes deferred chart drawing through
 * EndUpdate/BeginUpdate at a fixed or CPU-adapted interval. The cursor, trigger and axis methods
 * keep both charts in step and report cursor and X-axis changes through the container panel and
 * the XAxisChanged event.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;

using iPlotLibrary;

using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Device;

namespace telvarel.FlowLab.Gui.Curves
{
    /// <summary>
    /// Panel to draw the measured values in a dynamic graph
    /// </summary>
    public class PlotPanelUserControl : UserControl, SettingListenerIfc, RealTimeValueListenerIfc
    {
        #region constants

        /// <summary>
        /// Ringbuffer size for Yt Plot 400 Hz * 400 s = 160000 
        /// </summary>
        private const int RINGBUFFERSIZE_PLOTY = 160000;
     
        /// <summary>
        /// The four spacing constants are all zero; the charts are placed at the control's origin
        /// in initPanel and resized to the full panel size by setPanelHeight and setPanelWidth.
        /// </summary>
        private const int SPACE_TOP_BETWEEN_CONTROL_AND_CHART = 0;
        
        private const int SPACE_BOTTOM_BETWEEN_CONTROL_AND_CHART = 0;
       
        private const int SPACE_LEFT_BETWEEN_CONTROL_AND_CHART = 0;
        
        private const int SPACE_RIGHT_BETWEEN_CONTROL_AND_CHART = 0;
        
        /// <summary>
        /// The number of channels, muste be the same as RTM_COUNTER in RealTimeMeasure.cs
        /// </summary>
        private const int CURVE_COUNTER = 2;
        
        /// <summary>
        /// CURVE1 must be the channel index 0
        /// </summary>
        private const int CURVE1 = 0;
        
        /// <summary>
        /// CURVE2 must be the channel index 1
        /// </summary>
        private const int CURVE2 = 1;
        
        /// <summary>
        /// Curve 1 trigger helper
        /// </summary>
        private const int CURVE1_Trigger_Helper = 2;
        
        /// <summary>
        /// Curve 2 trigger helper
        /// </summary>
        private const int CURVE2_Trigger_Helper = 3;
        
        /// <summary>
        /// axe name Y
        /// </summary>
        private const string Y_AXES_NAME_PREFIX = "Y";
        
        /// <summary>
        /// axe name X
        /// </summary>
        private const string X_AXES_NAME_PREFIX = "X";
        
        /// <summary>
        /// count of the X axes
        /// </summary>
        private const int X_AXES_COUNTER = 2;
        
        /// <summary>
        /// index of the hidden x axe
        /// </summary>
        private const int HIDDEN_XAXES_INDEX = 0;
        
        /// <summary>
        /// index of the visibible x axes
        /// </summary>
        private const int VISIBLE_XAXES_INDEX = 1;


        /// <summary>
        /// index of the y axes
        /// </summary>
        private const int Y_AXES_LEFT_INDEX = 0;

        /// <summary>
        /// index of the y axes
        /// </summary>
        private const int Y_AXES_RIGHT_INDEX = 1;

        /// <summary>
        /// Fallback CPU load returned by getCurrentCpuUsage once the performance counter has
        /// failed; at 10 percent the timer falls into the lowest band, so its interval is halved on
        /// every tick until it reaches the 50 ms floor.
        /// </summary>
        private const double DEFAULT_CPU_USAGE = 10.0;

        private const float MS_TO_SECONDS = 1000;

        /// <summary>
        /// Used as both the X and the Y of the two trigger annotations; those annotations are
        /// placed relative to the data view rather than to data values.
        /// </summary>
        private const double CURSOR_START_POSITION = 50.0;

        // TriggerAnnotation is the text shown in the plotpanel before the trigger started
        // WaitAnnotation is the text shown in the plotpanel when the trigger is started and waiting for fire
        
        private const int INDEX_TRIGGER_SINGLE_ANNOTATION = 0;
        
        /// <summary>
        /// The two annotation indexes match the order in which initTriggerAnnotation adds them, so
        /// that order must not change.
        /// </summary>
        private const int INDEX_TRIGGER_WAIT_ANNOTATION = 1;
        
        /// <summary>
        /// Label 1 is the autoscale label on both charts; the snapshot methods and the print
        /// handlers address the same label through get_Labels(1).
        /// </summary>
        private const int INDEX_AUTOSCALE_LABEL = 1;
        
        /// <summary>
        /// limit for the 0.Measurement-Nullline
        /// </summary>
        private const int INDEX_LIMIT_PRETRIGGER_NULLLINE = 0;
        
        /// <summary>
        /// string value for the cursor channel 1
        /// </summary>
        private const string CURSOR_CHANNEL1_NAME = "Channel 1";
        
        /// <summary>
        /// string value for the cursor channel 2
        /// </summary>
        private const string CURSOR_CHANNEL2_NAME = "Channel 2";

        /// <summary>
        /// margin of the axis title
        /// </summary>
        private const float TITLE_MARIGIN = 0.2f;

        /// <summary>
        /// Shared pen width for the curve traces, the trigger zero line and every data cursor
        /// pointer the control creates.
        /// </summary>
        private const int PENLINE_WIDTH = 2;

        private const int CURSORLINE_WIDTH = 2;

        /// <summary>
        /// Brightness threshold for the background: when R+G+B is above 500, text and axes are
        /// drawn black, otherwise white. Example: a background of (200, 200, 150) sums to 550 and
        /// gets black text; (100, 100, 100) sums to 300 and gets white text.
        /// </summary>
        private const int COLOR_BACKGROUND_RGB_SUM_BRIGHT = 500;

        /// <summary>
        /// One factor serves three purposes: scaleUp and scaleDown double or halve an axis span,
        /// the snapshot bitmap is enlarged by it, and it is the width passed for the black snapshot
        /// border.
        /// </summary>
        private const int SCALE_FACTOR = 2;

        #endregion

        #region members

        /// <summary>
        /// Print colours; the OnBeforePrint handlers switch the charts to these, and the
        /// OnAfterPrint handlers restore m_BackColor and m_ForeColor.
        /// </summary>
        private readonly Color BACKCOLOR_PRINTOUT = Color.White;
        private readonly Color FORECOLOR_PRINTOUT = Color.Black;

        /// <summary>
        /// Static, so one width is shared by every panel instance, and the last constructor or
        /// setPanelWidth call wins.
        /// </summary>
        protected static int s_PanelWidth;

        /// <summary>
        /// Static like the width; setPanelHeight updates it for all instances at once.
        /// </summary>
        protected static int s_PanelHeight;

        /// <summary>
        /// Static as well: when the X axis gains focus on one panel, scaleUp and scaleDown on every
        /// panel act on their X axis until some panel's X axis loses focus or a Y axis gains focus.
        /// </summary>
        protected static bool s_FocusXAxes;

        /// <summary>
        /// Setting object
        /// </summary>
        protected SettingsIfc m_PanelSetting;

        /// <summary>
        /// Setting object
        /// </summary>
        protected SettingsIfc m_TriggerSetting;

        /// <summary>
        /// Setting object
        /// </summary>
        protected SettingsIfc m_DeviceSetting;

        /// <summary>
        /// Setting object
        /// </summary>
        protected SettingsIfc m_PerformanceSetting;

        /// <summary>
        /// Setting object
        /// </summary>
        protected SettingsIfc m_SessionSetting;

        /// <summary>
        /// Number of the panel
        /// </summary>
        protected int m_PanelNumber;

        /// <summary>
        /// The device proxy, typed as a value producer; the panel registers itself as a listener
        /// once for each distinct measurement value shown, and Dispose removes those registrations
        /// again.
        /// </summary>
        protected RealTimeValueProducerIfc m_Device;

        /// <summary>
        /// Unit collection
        /// </summary>
        protected UnitCollection m_UnitColl;

        /// <summary>
        /// Measurement value collecction for labels and headers
        /// </summary>
        protected MeasurementValueCollection m_MeasValColl;

        /// <summary>
        /// launguage resource object
        /// </summary>
        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// Chooses which chart is shown, printed and captured; updateLoopYt switches it at run
        /// time, and setXaxisYt does nothing unless it is YtPlot.
        /// </summary>
        protected PlotType m_PlotType;

        /// <summary>
        /// Measurement values for every curve to plot
        /// </summary>
        protected MeasurementValueId[] m_MeasurevalueArray = new MeasurementValueId[CURVE_COUNTER];

        /// <summary>
        /// Units for every curve to plot
        /// </summary>
        protected Unit[] m_UnitArray = new Unit[CURVE_COUNTER];

        /// <summary>
        /// The unit in which the device delivers each measurement value; AddData converts from this
        /// unit into m_UnitArray, so the two arrays must be refreshed together whenever a curve's
        /// measurement value changes.
        /// </summary>
        protected Unit[] m_DefaultUnitArray = new Unit[CURVE_COUNTER];

        /// <summary>
        /// Curve colors
        /// </summary>
        protected Color[] m_ForeColorArray = new Color[CURVE_COUNTER];

        /// <summary>
        /// Stylearray
        /// </summary>
        protected CurveStyleId[] m_StyleArray = new CurveStyleId[CURVE_COUNTER];

        /// <summary>
        /// Mirrors the "Panel_Visible" setting as it was last applied by changeVisibility.
        /// </summary>
        private bool m_PanelVisible = true;

        /// <summary>
        /// True between a mouse press and release on the time chart; cursor moves are handled only
        /// while this or m_KeyDown is set, and the chart is refreshed only while this is set and no
        /// key is held.
        /// </summary>
        private bool m_MouseDown;

        /// <summary>
        /// True while a key is held on the time chart; while it is set, DoPanelRefresh does not
        /// redraw the chart.
        /// </summary>
        private bool m_KeyDown;

        /// <summary>
        /// Armed by a mouse press on the time axis and consumed by the first mouse move over it, so
        /// that dragging the axis freezes the curves exactly once per press.
        /// </summary>
        private bool m_FreezeXAxisOnMouseMove;

        /// <summary>
        /// background color
        /// </summary>
        private Color m_BackColor;

        /// <summary>
        /// Text and axis colour, derived from the background brightness in initBackcolor, not read
        /// from a setting.
        /// </summary>
        private Color m_ForeColor;

        /// <summary>
        /// If true, the plot will be autoscaled
        /// </summary>
        private bool m_AutoScale;

        /// <summary>
        /// Per-curve staging lists for one batch of converted samples. A batch is plotted only
        /// after both lists hold data: when the two curves show the same measurement value, one
        /// AddData call fills both; when they differ, the first call fills one list and the
        /// matching call for the other value triggers the drawing and clears both.
        /// </summary>
        protected ArrayList m_convertedValuesForCurve1 = new ArrayList();
        protected ArrayList m_convertedValuesForCurve2 = new ArrayList();

        #region für CurveTrigger

        /// <summary>
        /// PreTrigger time
        /// </summary>
        private double m_PretriggerTime = 0.1;
 
        /// <summary>
        /// In nachkommastellen der berechneten werte
        /// </summary>
        protected int m_roundingDecimals = 3;

        #endregion

        #region für Cursor
     
        /// <summary>
        /// is paused
        /// </summary>
        protected bool m_Paused;
     
        protected bool m_FocusYAxesLeft;

        protected bool m_FocusYAxesRight;

        private bool m_Selected;

        /// <summary>
        /// NaN means that no peak-peak pointer position has been remembered; showCursor restores a
        /// pointer only when its remembered value is a number.
        /// </summary>
        private double m_LastDeltaYCursorPosition1 = Double.NaN;
        private double m_LastDeltaYCursorPosition2 = Double.NaN;

        #endregion

        #region für TriggerArea

        /// <summary>
        /// Time at which the last trigger fired; prepairForTrigger and triggerFired use it to place
        /// the hidden time axis. It is zero until the first trigger.
        /// </summary>
        private double m_TriggerTime;

        /// <summary>
        /// Set by triggerFired; in the Single and Norm trigger modes, AddData appends samples to
        /// the visible curves only while it is true.
        /// </summary>
        private bool m_TriggerFired;

        /// <summary>
        /// Number of samples drawn since the last trigger, pre-trigger copies included; AddData
        /// stops appending once it reaches the channel's ring buffer size.
        /// </summary>
        private int m_BufferCounter;

        #endregion

        #region für PerformanceSettings

        /// <summary>
        /// Timer for the framerate of the plotpanel
        /// </summary>
        private System.Windows.Forms.Timer m_Timer;
        /// <summary>
        /// Kept in a field so that Dispose can remove exactly the delegate that was added to Tick.
        /// </summary>
        private System.EventHandler m_TimerEventHandler;


        /// <summary>
        /// Reads the system-wide CPU load for the adaptive frame rate; it stays null if it could
        /// not be created, and the timer then hands frame-rate control back to the charts.
        /// </summary>
        private PerformanceCounter m_PerformanceCounter;

        /// <summary>
        /// Set by the control's Paint handler; the timer flushes chart drawing only after it has
        /// been set.
        /// </summary>
        private bool m_FormNeedsToRepaint;

        /// <summary>
        /// Once a counter read has thrown, the counter is not read again and the default load is
        /// used instead.
        /// </summary>
        private bool m_performanceError = false;

        #endregion

        // Die letzten Werte des X-Axis
        private double m_LastXAxisMinVisible = 0.0;
        /// <summary>
        /// The last X-axis window seen on the time chart; UpdateXAxisScaling compares against it to
        /// decide whether to raise XAxisChanged, and setXaxisYt centres a zoom during a pause on
        /// it.
        /// </summary>
        private double m_LastXAxisMinHidden = 0.0;
        private double m_LastXAxisSpan = 0.0;

        /// <summary>
        /// The data cursor last moved on the time chart, with its index (-1 until the first move)
        /// and the pointer positions last sent to the other panels, so that only real movement is
        /// synchronised.
        /// </summary>
        private iPlotDataCursorX m_currentSelectedDataCursor = null;
        private int m_lastSelectedDataCursorIndex= -1;
        private double m_lastPointerPosition1 = 0.0;
        private double m_lastPointerPosition2 = 0.0;

        /// <summary>
        /// Culture used for all captions; loadStrings refreshes it, and the cursor hint handlers
        /// reuse it.
        /// </summary>
        private CultureInfo m_CultureInfo;

        /// <summary>
        /// Designer component container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Time chart: X axis 0 is the hidden axis the channels are plotted against, X axis 1 is
        /// the visible axis with time relative to the trigger, and Y axes 0 and 1 carry curve 1 on
        /// the left and curve 2 on the right.
        /// </summary>
        private AxiPlotLibrary.AxiPlotX m_PanelYt;
        /// <summary>
        /// XY chart: a single channel plots curve 1 on the X axis against curve 2 on the Y axis.
        /// </summary>
        private AxiPlotLibrary.AxiXYPlotX m_PanelXY;
        /// <summary>
        /// Cached channel objects: the two time-chart curves and the single XY trace, set in
        /// initPanel before any colour or style is applied.
        /// </summary>
        private iPlotChannelX m_channelYtCURVE1;
        private iPlotChannelX m_channelYtCURVE2;
        private iXYPlotChannelX m_channelXYCURVE1;
        #endregion

        #region delegates

        /// <summary>
        /// Carries the visible minimum, the hidden minimum and the span of the time axis, so that a
        /// listener can copy the window with the three-argument setXaxisYt.
        /// </summary>
        public delegate void XAxisChangedEventHandler(PlotPanelUserControl sender, double minVisible, double minHidden, double span);
        /// <summary>
        /// Reports the new pause state after it has changed.
        /// </summary>
        public delegate void PauseChangedEventHandler(bool paused);

        #endregion

        #region events definitions

        /// <summary>
        /// Raised by both setXaxisYt overloads and by UpdateXAxisScaling, and only when at least
        /// one of the three axis values actually changed.
        /// </summary>
        public event XAxisChangedEventHandler XAxisChanged;
        /// <summary>
        /// Raised by setPaused only on a real transition, so freezing twice raises it once.
        /// </summary>
        public event PauseChangedEventHandler PauseChanged;

        #endregion

        #region methods

        /// <summary>
        /// Builds the charts, applies the settings, then sets fonts, the CPU counter, the trigger
        /// annotations, the refresh timer and the captions, in that order.
        /// </summary>
        public PlotPanelUserControl(int lPanelNumber, SettingsIfc lPanelSetting, PlotType lPlotType, int lWidth)
		{
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
            // Needs the chart controls created by InitializeComponent, because it adds channels,
            // axes settings and limits to them.
            this.initMembers(lPanelNumber, lPanelSetting, lPlotType, lWidth);
       
            // Fonts are set after initMembers, so they also reach the helper channels' axes and
            // the legends configured there.
            this.InitFonts();
            // Must run before the timer starts, because the first tick checks whether the counter
            // exists to choose between adaptive and automatic frame rate.
            this.initPerformanceCounter();
            // The annotations must exist before loadStrings, which writes their texts by index.
            this.initTriggerAnnotation();
            this.initPerfomaceSettings();
            // Loads every caption last, once channels, axes, annotations and labels all exist;
            // afterwards the control subscribes to device changes so that captions are reloaded
            // for a new device.
            this.loadStrings();

            // Device Wechsel abonnieren
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(OnDeviceAgentChanged);
        }

        /// <summary>
        /// Initializes the members.
        /// </summary>
        /// <param name="lPanelNumber">The panel number.</param>
        /// <param name="lPanelSetting">The panel setting.</param>
        /// <param name="lPlotType">Type of the panel.</param>
        /// <param name="lWidth">The width.</param>
        private void initMembers(int lPanelNumber, SettingsIfc lPanelSetting, PlotType lPlotType, int lWidth)
        {
            // The plot type passed in is only the initial one; the "Loop" setting can switch it
            // later.
            this.m_PlotType = lPlotType;
            // Writes the static width shared by all panels.
            s_PanelWidth = lWidth;
            this.m_PanelNumber = lPanelNumber;

            this.m_PanelSetting = lPanelSetting;
            // The panel, trigger, device and performance settings report changes to
            // SettingChanged; the session settings are only read, so "Autoscale" is checked
            // whenever a scale is applied.
            this.m_PanelSetting.AddSettingListener(this);

            // Supplies "Pretrigger", the time shown before the trigger instant.
            this.m_TriggerSetting = SettingsFactory.GetNamedSettings("TriggerSetting");
            this.m_TriggerSetting.AddSettingListener(this);

            this.m_DeviceSetting = SettingsFactory.GetNamedSettings("DeviceSettings");
            this.m_DeviceSetting.AddSettingListener(this);

            // Read on demand by updateMin and updateSpan; no listener is registered here.
            this.m_SessionSetting = SettingsFactory.GetNamedSettings("SessionSettings");

            m_PerformanceSetting = SettingsFactory.GetNamedSettings("PerformanceSettings");
            m_PerformanceSetting.AddSettingListener(this);

            // Standard: Strings aus dem Sprachressourcen-Manager ermitteln
            this.m_ResourceManager = LanguageResourceManager.GetInstance();

            // Anzahl von der Rundungsstellen
            this.m_roundingDecimals = DeviceProxy.GetInstance().NumberOfRoundingDecimalsForTime;
            // Pre-trigger time rounded to the device's time precision, so it lines up with the
            // rounded sample timestamps. Example: a stored 0.1234 with 3 decimals becomes 0.123.
            this.m_PretriggerTime = Math.Round((double)this.m_TriggerSetting.GetfloatValue("Pretrigger"), this.m_roundingDecimals);

            // Unit conversion and caption lookups both go through these shared collections.
            this.m_UnitColl = UnitCollection.getInstance();
            m_MeasValColl = MeasurementValueCollection.GetInstance();

            // measurement value and unit for every curve
            m_MeasurevalueArray[CURVE1] = (MeasurementValueId)this.m_PanelSetting.GetIntValue("Curve1_ID");
            // Setting values are cast straight to the enum; out-of-range integers are not checked
            // here.
            m_MeasurevalueArray[CURVE2] = (MeasurementValueId)this.m_PanelSetting.GetIntValue("Curve2_ID");
            m_UnitArray[CURVE1] = (Unit)this.m_PanelSetting.GetIntValue("Curve1_Unit_ID");
            m_UnitArray[CURVE2] = (Unit)this.m_PanelSetting.GetIntValue("Curve2_Unit_ID");
            // The default unit follows the measurement value, while m_UnitArray follows the user's
            // unit choice; AddData converts between the two.
            m_DefaultUnitArray[CURVE1] = m_UnitColl.GetDefaultUnit(m_MeasurevalueArray[CURVE1]);
            m_DefaultUnitArray[CURVE2] = m_UnitColl.GetDefaultUnit(m_MeasurevalueArray[CURVE2]);
            // The colour integer is taken as ARGB, so its top byte becomes the alpha value.
            m_ForeColorArray[CURVE1] = Color.FromArgb((int)this.m_PanelSetting.GetHexValue("Curve1_Color"));
            m_ForeColorArray[CURVE2] = Color.FromArgb((int)this.m_PanelSetting.GetHexValue("Curve2_Color"));
            m_StyleArray[CURVE1] = (CurveStyleId)this.m_PanelSetting.GetIntValue("Curve1_Style");
            m_StyleArray[CURVE2] = (CurveStyleId)this.m_PanelSetting.GetIntValue("Curve2_Style");

            // Registers once for curve 1's value and again only if curve 2 shows a different
            // value, because one registration already delivers each batch for both curves when
            // they are equal.
            this.m_Device = DeviceProxy.GetInstance();
            this.m_Device.AddRtvListener(RealTimeValueReceiveType.Panel, this, m_MeasurevalueArray[CURVE1]);
            if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
            {
                this.m_Device.AddRtvListener(RealTimeValueReceiveType.Panel, this, m_MeasurevalueArray[CURVE2]);
            }
    
            // initPanel reads the curve colours and styles just loaded, so it must come after
            // them.
            this.initPanel(lPlotType);
        }
        
        /// <summary>
        /// Initializes the fonts.
        /// </summary>
        private void InitFonts()
        {
            // Both charts get the same fonts, including the hidden time axis, so captions look
            // alike in every mode.
            m_PanelYt.AnnotationDefaultFont = new Font("Segoe UI Light", 10.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelYt.TitleFont = new Font("Segoe UI Light", 14.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelYt.HintsFont = new Font("Segoe UI Light", 10.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).TitleFont.Name = "Segoe UI Light";
            m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFont.Name = "Segoe UI Light";
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).TitleFont.Name = "Segoe UI Light";
            m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFont.Name = "Segoe UI Light";
            m_PanelYt.get_Legend(0).Font.Name = "Segoe UI Light";

            // The XY chart has one X and one Y axis, so only index 0 is set.
            m_PanelXY.AnnotationDefaultFont = new Font("Segoe UI Light", 10.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelXY.TitleFont = new Font("Segoe UI Light", 14.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelXY.HintsFont = new Font("Segoe UI Light", 10.0f, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelXY.get_XAxis(0).LabelsFont.Name = "Segoe UI Light";
            m_PanelXY.get_YAxis(0).LabelsFont.Name = "Segoe UI Light";
            m_PanelXY.get_XAxis(0).TitleFont.Name = "Segoe UI Light";
            m_PanelXY.get_YAxis(0).TitleFont.Name = "Segoe UI Light";
            m_PanelXY.get_Legend(0).Font.Name = "Segoe UI Light";
        }

        /// <summary>
        /// Replaces any earlier counter and creates a new system-wide CPU counter; on failure the
        /// field stays null.
        /// </summary>
        private void initPerformanceCounter()
        {
            // Dispose old  counter
            if (this.m_PerformanceCounter != null)
            {
                this.m_PerformanceCounter.Dispose();
                this.m_PerformanceCounter = null;
            }

            // CPU auslastung des Systems
            try
            {
                // The setting selects whether privileged time or total processor time drives the
                // frame-rate adaptation.
                if (m_PerformanceSetting.GetBoolValue("AutoMode_isPriorityHigh"))
                {
                    this.m_PerformanceCounter = new PerformanceCounter("Processor", "% Privileged Time", "_Total", true);
                }
                else
                {
                    this.m_PerformanceCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total", true);
                }
            }
            catch (Exception e)
            {
                // A counter that cannot be created is only logged; the timer then switches the
                // charts to their own automatic frame rate.
                DebugOutput.WriteDebugException(e, DebugLevel.Detail);
            }
        }

        /// <summary>
        /// Puts both charts into deferred-drawing mode and (re)starts the refresh timer at the
        /// configured frame rate; each tick then flushes the pending drawing.
        /// </summary>
        private void initPerfomaceSettings()
        {
            m_PanelXY.BeginUpdate();
            m_PanelYt.BeginUpdate();

            // The handler and the timer are created only once, so calling this again on a
            // "Framerate" change does not add a second Tick subscription.
            if (m_TimerEventHandler == null)
            {
                m_TimerEventHandler = new System.EventHandler(this.m_Timer_Refresh);
            }
            
            if (m_Timer == null)
            {
                m_Timer = new System.Windows.Forms.Timer();
                m_Timer.Tick += m_TimerEventHandler;
            }

            // Framerate einstellen
            m_Timer.Dispose();
            // Converts frames per second into a tick interval. Example: 25 fps gives 1000 / 25 =
            // 40 ms; a value of 0 means adaptive mode, which starts at 100 ms and is adjusted by
            // m_Timer_Refresh.
            if (m_PerformanceSetting.GetIntValue("Framerate") != 0)
            {
                m_Timer.Interval = 1000 / m_PerformanceSetting.GetIntValue("Framerate");
            }
            else
            {
                m_Timer.Interval = 100;
            }
            // The timer drives repainting from here on, so the charts' own automatic frame rate is
            // switched off below.
            m_Timer.Start();

            m_PanelXY.AutoFrameRate = false;
            m_PanelYt.AutoFrameRate = false;
        }
        
        #region init methods

        /// <summary>
        /// Initializes the display of the cover panel.
        /// </summary>
        /// <param name="lPlotType">The plot type.</param>
        private void initPanel(PlotType lPlotType)
        {
            // Hintergrundfarben
            this.initBackcolor();
            // Background and title come first, because the limit line and the annotations take
            // m_ForeColor, which initBackcolor computes.
            this.initTitle();

            int index = 0;

            // Both charts overlap at the origin; only one is visible at a time.
            m_PanelYt.Location = new Point(0, 0);
            m_PanelXY.Location = new Point(0, 0);


            // Hilfskanal Curve1 (Trigger) Yt
            index = m_PanelYt.AddChannel();
            // Hidden helper channel on the left axis. The code reads the two helpers as channels
            // CURVE1_Trigger_Helper and CURVE2_Trigger_Helper, so they must be added after the two
            // curve channels at indexes 0 and 1.
            m_PanelYt.get_Channel(index).YAxisName = m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).Name;
            // The helpers are never drawn or listed; they only keep a time history from which
            // copyPretriggerDatapoints interpolates.
            m_PanelYt.get_Channel(index).Visible = false;
            m_PanelYt.get_Channel(index).Color = 0xFFFFFF;
            m_PanelYt.get_Channel(index).VisibleInLegend = false;

            // Hilfskanal Curve2 (Trigger) Yt
            index = m_PanelYt.AddChannel();
            // Second helper, attached to the right axis like curve 2.
            m_PanelYt.get_Channel(index).YAxisName = m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).Name;
            m_PanelYt.get_Channel(index).Visible = false;
            m_PanelYt.get_Channel(index).Color = 0xFFFFFF;
            m_PanelYt.get_Channel(index).VisibleInLegend = false;

            // Beim Migrieren auf RemoveAllData und RestoreValuesOnResume
            // auf false setzen um die Scaliereung nicht zu verlieren
            m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).RestoreValuesOnResume = false;
            m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).RestoreValuesOnResume = false;
            m_PanelXY.get_YAxis(0).RestoreValuesOnResume = false;
            m_PanelXY.get_XAxis(0).RestoreValuesOnResume = false;

            // Curvesichtbarkeit für die beiden Achsen
            this.updateCurveGrid(0);
            // Grid lines depend on both the visibility and the grid setting of each curve.
            this.updateCurveGrid(1);

            // Ringbuffergröße einstellen 
            for (index = 0; index < m_PanelYt.ChannelCount; index++)
            {
                // Every time-chart channel, the helpers included, keeps 160000 samples, which is
                // 400 s at 400 Hz; AddData uses this size to stop a triggered recording.
                m_PanelYt.get_Channel(index).RingBufferSize = RINGBUFFERSIZE_PLOTY;
            }

            // Limits für die Trigger Nulline
            m_PanelYt.AddLimit();
            // Limit 0 is a vertical line at 0 on the visible time axis; since prepairForTrigger
            // sets that axis to start at minus the pre-trigger time, the line marks the trigger
            // instant. It stays hidden until a trigger mode is prepared.
            m_PanelYt.get_Limit(0).XAxisName = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Name;
            m_PanelYt.get_Limit(0).Style = TxiPlotLimitStyle.iplsLineX;
            m_PanelYt.get_Limit(0).LineWidth = PENLINE_WIDTH;
            m_PanelYt.get_Limit(0).Line1Position = 0.0;
            // The plot control takes colours as integers in BGR order, so each System.Drawing
            // colour is converted before it is assigned.
            m_PanelYt.get_Limit(0).Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Limit(0).Visible = false;


            // Grid Einstellungen an der X-Achse beim Yt
            m_PanelYt.get_DataView(0).GridXAxisName = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Name;
            // The time axis that the channels are drawn on is not shown (a designer setting of
            // the chart, whose saved state does not come with the program).
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Visible = false;

            // Channels und die y-Achsen
            m_channelXYCURVE1 = m_PanelXY.get_Channel(CURVE1);
            // The channel fields must be set before updateColor and updateStyle run, since both
            // write to them.
            m_channelXYCURVE1.TraceLineWidth = PENLINE_WIDTH;

            // Channels 0 and 1 of the time chart are the visible curves; their indexes equal
            // CURVE1 and CURVE2.
            m_channelYtCURVE1 = m_PanelYt.get_Channel(CURVE1);
            m_channelYtCURVE2 = m_PanelYt.get_Channel(CURVE2);
            m_channelYtCURVE1.TraceLineWidth = PENLINE_WIDTH;
            m_channelYtCURVE2.TraceLineWidth = PENLINE_WIDTH;

            // Farben
            this.updateColor(CURVE1);
            // Also stores the colours in m_ForeColorArray, which the print handlers restore later.
            this.updateColor(CURVE2);
            // Curvestyles
            this.updateStyle(CURVE1);
            this.updateStyle(CURVE2);

            // Any other plot type value leaves both charts in their designer visibility.
            switch (lPlotType)
            {
                // Yt-Chart im Fenster anzeigen und XY-Chart ausblenden

                case PlotType.YtPlot:
                    m_PanelXY.Hide();
                    m_PanelYt.Show();
                    break;
                // XY-Chart im Fenster anzeigen und Yt-Chart ausblenden
                case PlotType.XYPlot:
                    m_PanelYt.Hide();
                    m_PanelXY.Show();
                    break;
            }
            // Skalierung der Achsen Curve1
            this.updateMin(CURVE1);
            // Min and span are applied only when session autoscale is off; otherwise the charts
            // keep tracking the data.
            this.updateSpan(CURVE1);

            // Skalierung der Achsen Curve2
            this.updateMin(CURVE2);
            this.updateSpan(CURVE2);

            // Name der angezeigten Kurven in der Legende
            if (m_PanelXY.get_Legend(0) != null)
            {
                // Channel names in the legend are limited to 10 units of width.
                m_PanelXY.get_Legend(0).ChannelNameMaxWidth = 10;
            }

            if (m_PanelYt.get_Legend(0) != null)
            {
                m_PanelYt.get_Legend(0).ChannelNameMaxWidth = 10;
            }
        }

        /// <summary>
        /// Adds the "activate trigger" and "waiting" text annotations, both hidden; their indexes
        /// follow the order of the AddAnnotation calls, and loadStrings fills in their texts.
        /// </summary>
        private void initTriggerAnnotation()
        {
            m_PanelYt.AddAnnotation();
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Reference = TxiPlotReferenceType.iprtDataView;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).X = CURSOR_START_POSITION;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Y = CURSOR_START_POSITION;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Style = TxiPlotAnnotationStyle.ipasText;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Visible = false;

            m_PanelYt.AddAnnotation();
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Reference = TxiPlotReferenceType.iprtDataView;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).X = CURSOR_START_POSITION;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Y = CURSOR_START_POSITION;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Style = TxiPlotAnnotationStyle.ipasText;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = false;
        }
        #endregion

        #region update methods

        /// <summary>
        /// Device ist gewechselt, Neue Werte festlegen (siehe TaskID 3810)
        /// </summary>
        private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // Captions can depend on the device, so they are reloaded after a device change.
            loadStrings();
        }

        /// <summary>
        /// Measurewaluw updaten 
        /// </summary>
        /// <param name="CurveNumber"></param>
        private void updateMeasureValue(int CurveNumber)
        {
            // Curve numbers other than 0 and 1 change nothing, but loadStrings still runs.
            switch (CurveNumber)
            {
                case 0: // CURVE1
                    // The registration is removed only if curve 2 does not share the old value;
                    // otherwise curve 2 would stop receiving data. Example: both curves show value
                    // A, curve 1 changes to B: A stays registered for curve 2 and B is added.
                    if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
                    {
                        this.m_Device.RemoveRtvListener(this, m_MeasurevalueArray[CURVE1]);
                    }
                    // The default unit is refreshed together with the value, so AddData converts
                    // the new value's samples from the right unit.
                    m_MeasurevalueArray[CURVE1] = (MeasurementValueId)m_PanelSetting.GetIntValue("Curve1_ID");
                    m_DefaultUnitArray[CURVE1] = m_UnitColl.GetDefaultUnit(m_MeasurevalueArray[CURVE1]);

                    if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
                    {
                        // Added only when the new value differs from curve 2's, which already has
                        // its own registration when they are equal.
                        this.m_Device.AddRtvListener(RealTimeValueReceiveType.Panel, this, m_MeasurevalueArray[CURVE1]);
                    }

                    // Old samples belong to the previous measurement value and are discarded; the
                    // XY trace is cleared too, since it pairs both curves.
                    m_channelYtCURVE1.Clear();
                    m_channelXYCURVE1.Clear();
                    break;
                case 1: // CURVE2
                    if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
                    {
                        this.m_Device.RemoveRtvListener(this, m_MeasurevalueArray[CURVE2]);
                    }
                    m_MeasurevalueArray[CURVE2] = (MeasurementValueId)m_PanelSetting.GetIntValue("Curve2_ID");
                    m_DefaultUnitArray[CURVE2] = m_UnitColl.GetDefaultUnit(m_MeasurevalueArray[CURVE2]);
                    if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
                    {
                        this.m_Device.AddRtvListener(RealTimeValueReceiveType.Panel, this, m_MeasurevalueArray[CURVE2]);
                    }

                    m_channelYtCURVE2.Clear();
                    // The XY trace combines curve 1 with curve 2, so a change of either curve
                    // clears it.
                    m_channelXYCURVE1.Clear();

                    break;
            }
            // Axis titles, channel titles and the XY caption all name the measurement value, so
            // they are rebuilt.
            loadStrings();
        }

        // siehe Mantis 3130, Senden -> Aufzeichnungseinheiten updaten
        /// <summary>
        /// Unit für Measurewalue updaten 
        /// </summary>
        /// <param name="CurveNumber"></param>
        private void updateUnit(int CurveNumber)
        {
            // Only the target unit changes; the measurement value and its default unit stay, so
            // AddData converts into the new unit from the next batch on.
            switch (CurveNumber)
            {
                case 0: // CURVE1

                    m_UnitArray[CURVE1] = (Unit)m_PanelSetting.GetIntValue("Curve1_Unit_ID");
                    // Samples already drawn are in the old unit, so they are cleared rather than
                    // mixed with new ones.
                    m_channelYtCURVE1.Clear();
                    m_channelXYCURVE1.Clear();
                    break;
                case 1: // CURVE2

                    m_UnitArray[CURVE2] = (Unit)m_PanelSetting.GetIntValue("Curve2_Unit_ID");
                    m_channelYtCURVE2.Clear();
                    m_channelXYCURVE1.Clear();
                    break;
            }
            // Axis titles carry the unit in brackets, so they are rebuilt.
            loadStrings();
        }

        /// <summary>
        /// Farbe für Curve ändern
        /// </summary>
        /// <param name="CurveNumber"></param>
        private void updateColor(int CurveNumber)
        {
            switch (CurveNumber)
            {
                case 0: // CURVE1
                    // Stored first, because the print-restore handlers reuse m_ForeColorArray.
                    m_ForeColorArray[CURVE1] = Color.FromArgb((int)m_PanelSetting.GetHexValue("Curve1_Color"));
                    m_channelYtCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE1]);
                    // The XY trace is a single line and takes curve 1's colour; a curve 2 colour
                    // change only affects the time chart.
                    m_channelXYCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE1]);
                    break;
                case 1: // CURVE2
                    m_ForeColorArray[CURVE2] = Color.FromArgb((int)m_PanelSetting.GetHexValue("Curve2_Color"));
                    m_channelYtCURVE2.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE2]);
                    break;
            }
        }

        /// <summary>
        /// Sets the height of the panel.
        /// </summary>
        /// <param name="lHeight">The height.</param>
        public void setPanelHeight(int lHeight)
        {
            // Updates the shared static height as well as this control and both charts, so the
            // hidden chart has the right size when it is shown.
            s_PanelHeight = lHeight;
            this.Height = lHeight;
            m_PanelYt.Height = s_PanelHeight;
            m_PanelXY.Height = s_PanelHeight;
        }

        /// <summary>
        /// Sets the width of the panel.
        /// </summary>
        /// <param name="lWidth">The width.</param>
        public void setPanelWidth(int lWidth)
        {
            // Same pattern as setPanelHeight for the width.
            s_PanelWidth = lWidth;
            this.Width = lWidth;
            m_PanelYt.Width = s_PanelWidth;
            m_PanelXY.Width = s_PanelWidth;
        }

        /// <summary>
        /// Changes the visibility.
        /// </summary>
        private void changeVisibility()
        {
            // Applies "Panel_Visible" to the whole control and records it for PanelVisible.
            if (this.m_PanelSetting.GetBoolValue("Panel_Visible") == true)
            {
                this.m_PanelVisible = true;
                this.Show();
            }
            else
            {
                this.m_PanelVisible = false;
                this.Hide();
            }
        }

        /// <summary>
        /// Updates the title of the panel.
        /// </summary>
        private void initTitle()
        {
            // Both charts get the same title, and the title area is hidden when the text is empty,
            // so an empty title takes no space.
            string title = this.m_PanelSetting.GetStringValue("Title");
            m_PanelXY.TitleText = title;
            m_PanelXY.TitleMargin = TITLE_MARIGIN;
            m_PanelXY.TitleVisible = (title.Length > 0);
            m_PanelYt.TitleText = title;
            m_PanelYt.TitleMargin = TITLE_MARIGIN;
            m_PanelYt.TitleVisible = (title.Length > 0);
        }

        /// <summary>
        /// Updates the background color.
        /// </summary>
        private void initBackcolor()
        {
            // Reads the background colour and picks black or white text by the brightness sum; see
            // COLOR_BACKGROUND_RGB_SUM_BRIGHT for an example.
            this.m_BackColor = Color.FromArgb((int)m_PanelSetting.GetHexValue("Backcolor_Color"));
            // Abfrage ist zu ändern falls, das Settingshandling umgeändert wird
            if (this.m_BackColor.R + this.m_BackColor.G + this.m_BackColor.B > COLOR_BACKGROUND_RGB_SUM_BRIGHT)
            {
                this.m_ForeColor = Color.Black;
            }
            else
            {
                this.m_ForeColor = Color.White;
            }

            // Panel Background Color
            m_PanelYt.BackGroundColor = this.m_BackColor;

            // Schriftfarben
            m_PanelYt.TitleFontColor = this.m_ForeColor;
            // Title and background take a Color directly, while axis and legend colours take BGR
            // integers and need the conversion.
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            // The grid colour is passed as read from the setting, without RGB-to-BGR conversion.
            m_PanelYt.get_DataView(0).GridLineColor = m_PanelSetting.GetHexValue("Gridline_Color");

            // A hidden curve's axis is drawn in the background colour, so it disappears while
            // still taking its place in the layout.
            if (m_PanelSetting.GetBoolValue("Curve1_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
            }

            if (m_PanelSetting.GetBoolValue("Curve2_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
            }
      
            
            m_PanelYt.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);

            // Panel Background Color
            m_PanelXY.BackGroundColor = this.m_BackColor;

            // Schriftfarben
            m_PanelXY.TitleFontColor = this.m_ForeColor;
            m_PanelXY.get_XAxis(0).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_XAxis(0).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_XAxis(0).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_YAxis(0).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_YAxis(0).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_YAxis(0).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelXY.get_DataView(0).GridLineColor = m_PanelSetting.GetHexValue("Gridline_Color");
        }
        
        /// <summary>
        /// updated die Sichtbarkeit der Kurven
        /// </summary>
        /// <param name="lCurveNumber"></param>
        private void updateCurveVisibility(int lCurveNumber)
        {
            // The Y-axis index equals the curve number: axis 0 (left) for curve 1, axis 1 (right)
            // for curve 2.
            switch (lCurveNumber)
            {
                case 0:

                    // Shows the axis in the text colour and the curve in the chart and legend, or
                    // colours the axis like the background and hides the curve.
                    if (m_PanelSetting.GetBoolValue("Curve1_Visible"))
                    {
                        // Achse einblenden
                        m_PanelYt.get_YAxis(CURVE1).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                        m_PanelYt.get_YAxis(CURVE1).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                        m_PanelYt.get_YAxis(CURVE1).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);

                        // Curve anzeigen
                        m_channelYtCURVE1.VisibleInLegend = true;
                        m_channelYtCURVE1.Visible = true;
                    }
                    else
                    {
                        // Achse ausblenden (in Hintergringfarbe einfärben)
                        m_PanelYt.get_YAxis(CURVE1).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                        m_PanelYt.get_YAxis(CURVE1).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                        m_PanelYt.get_YAxis(CURVE1).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);

                        // Curve ausblenden
                        m_channelYtCURVE1.VisibleInLegend = false;
                        m_channelYtCURVE1.Visible = false;
                    }
                    break;
                case 1:
                    if (m_PanelSetting.GetBoolValue("Curve2_Visible"))
                    {
                        // Achse einblenden
                        m_PanelYt.get_YAxis(CURVE2).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                        m_PanelYt.get_YAxis(CURVE2).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                        m_PanelYt.get_YAxis(CURVE2).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColor);

                        // Curve anzeigen
                        m_channelYtCURVE2.VisibleInLegend = true;
                        m_channelYtCURVE2.Visible = true;
                    }
                    else
                    {
                        // Achse ausblenden (in Hintergringfarbe einfärben)
                        m_PanelYt.get_YAxis(CURVE2).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                        m_PanelYt.get_YAxis(CURVE2).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);
                        m_PanelYt.get_YAxis(CURVE2).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(m_BackColor);

                        // Curve ausblenden
                        m_channelYtCURVE2.VisibleInLegend = false;
                        m_channelYtCURVE2.Visible = false;
                    }
                    break;
            }
        }
    
        /// <summary>
        /// Updates the curvegrid.
        /// </summary>
        /// <param name="lCurveNumber">The curve number.</param>
        private void updateCurveGrid(int lCurveNumber)
        {
            // A grid is shown only when its curve is visible and its grid setting is on.
            switch (lCurveNumber)
            {
                case 0: // CURVE 1
                    if (m_PanelSetting.GetBoolValue("Curve1_Visible")) // wenn Curve1 sichtbar
                    {
                        if (m_PanelSetting.GetBoolValue("Curve1_Grid")) // wenn gewünscht, dann das Gitter auf ein sichtbar stellen
                        {
                            m_PanelYt.get_YAxis(CURVE1).GridLinesVisible = true;
                            // Curve 1's settings also switch the grid of the XY chart's only Y
                            // axis; curve 2 affects only the time chart.
                            m_PanelXY.get_YAxis(CURVE1).GridLinesVisible = true;
                        }
                        else // ansonste auf unsichtbar stellen
                        {
                            m_PanelYt.get_YAxis(CURVE1).GridLinesVisible = false;
                            m_PanelXY.get_YAxis(CURVE1).GridLinesVisible = false;
                        }
                    }
                    else // ansonste auf unsichtbar stellen
                    {
                        m_PanelYt.get_YAxis(CURVE1).GridLinesVisible = false;
                        m_PanelXY.get_YAxis(CURVE1).GridLinesVisible = false;
                    }
                    break;

                case 1: // CURVE 2
                    // Only the time chart's right axis is changed for curve 2.
                    if (m_PanelSetting.GetBoolValue("Curve2_Visible")) // wenn Curve2 sichtbar
                    {
                        if (m_PanelSetting.GetBoolValue("Curve2_Grid")) // wenn gewünscht, dann das Gitter auf ein sichtbar stellen
                        {
                            m_PanelYt.get_YAxis(CURVE2).GridLinesVisible = true;
                        }
                        else // ansonste auf unsichtbar stellen
                        {
                            m_PanelYt.get_YAxis(CURVE2).GridLinesVisible = false;
                        }
                    }
                    else // ansonste auf unsichtbar stellen
                    {
                        m_PanelYt.get_YAxis(CURVE2).GridLinesVisible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the stored style and applies it to the time-chart channel only; the XY trace keeps
        /// its own line style.
        /// </summary>
        private void updateStyle(int CurveNumber)
        {
            switch (CurveNumber)
            {
                case 0: // CURVE1
                    m_StyleArray[CURVE1] = (CurveStyleId)m_PanelSetting.GetIntValue("Curve1_Style");
                    switch (m_StyleArray[CURVE1])
                    {
                        case CurveStyleId.SOLID: // Linienart
                            m_channelYtCURVE1.TraceLineStyle = TxiPlotLineStyle.iplsSolid;
                            m_channelYtCURVE1.FillEnabled = false;
                            break;
                        case CurveStyleId.DOT:
                            m_channelYtCURVE1.TraceLineStyle = TxiPlotLineStyle.iplsDot;
                            m_channelYtCURVE1.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH:
                            m_channelYtCURVE1.TraceLineStyle = TxiPlotLineStyle.iplsDash;
                            m_channelYtCURVE1.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH_DOT:
                            m_channelYtCURVE1.TraceLineStyle = TxiPlotLineStyle.iplsDashDot;
                            m_channelYtCURVE1.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH_DOT_DOT:
                            m_channelYtCURVE1.TraceLineStyle = TxiPlotLineStyle.iplsDashDotDot;
                            m_channelYtCURVE1.FillEnabled = false;
                            break;
                        // Fill keeps the current line style and switches on a solid fill; every
                        // line style switches the fill off again.
                        case CurveStyleId.FILL: // Füllung
                            m_channelYtCURVE1.FillStyle = TxBrushStyle.bsSolid;
                            m_channelYtCURVE1.FillEnabled = true;
                            break;
                    }
                    break;

                case 1: // CURVE 2
                    m_StyleArray[CURVE2] = (CurveStyleId)m_PanelSetting.GetIntValue("Curve2_Style");
                    switch (m_StyleArray[CURVE2])
                    {
                        case CurveStyleId.SOLID: // Linienart
                            m_channelYtCURVE2.TraceLineStyle = TxiPlotLineStyle.iplsSolid;
                            m_channelYtCURVE2.FillEnabled = false;
                            break;
                        case CurveStyleId.DOT:
                            m_channelYtCURVE2.TraceLineStyle = TxiPlotLineStyle.iplsDot;
                            m_channelYtCURVE2.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH:
                            m_channelYtCURVE2.TraceLineStyle = TxiPlotLineStyle.iplsDash;
                            m_channelYtCURVE2.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH_DOT:
                            m_channelYtCURVE2.TraceLineStyle = TxiPlotLineStyle.iplsDashDot;
                            m_channelYtCURVE2.FillEnabled = false;
                            break;
                        case CurveStyleId.DASH_DOT_DOT:
                            m_channelYtCURVE2.TraceLineStyle = TxiPlotLineStyle.iplsDashDotDot;
                            m_channelYtCURVE2.FillEnabled = false;
                            break;
                        case CurveStyleId.FILL: // Füllung
                            m_channelYtCURVE2.FillStyle = TxBrushStyle.bsSolid;
                            m_channelYtCURVE2.FillEnabled = true;
                            break;
                    }
                    break;
            }

        }

        /// <summary>
        /// updated die Min-Values 
        /// </summary>
        /// <param name="curveNumber"></param>
        public void updateMin(int curveNumber)
        {
            // Manual scaling applies only when session autoscale is off. The setting key is built
            // from the curve number, so curve 0 reads "Curve1_Min" and curve 1 reads "Curve2_Min";
            // the curve number is also the time-chart Y-axis index.
            if(!m_SessionSetting.GetBoolValue("Autoscale"))
            {
                // Yt
                m_PanelYt.get_YAxis(curveNumber).Min = m_PanelSetting.GetfloatValue(String.Format("Curve{0}_Min", curveNumber + 1));

                // XY
                switch(curveNumber)
                {
                    // Curve 1 is drawn on the XY X axis and curve 2 on the XY Y axis, as in the
                    // OnXAxis and OnYAxis handlers.
                    case 0:
                        m_PanelXY.get_XAxis(0).Min = m_PanelSetting.GetfloatValue("Curve1_Min");
                        break;
                    case 1:
                        m_PanelXY.get_YAxis(0).Min = m_PanelSetting.GetfloatValue("Curve2_Min");
                        break;
                }
            }
        }

        /// <summary>
        /// updated die Span-Values 
        /// </summary>
        /// <param name="curveNumber"></param>
        public void updateSpan(int curveNumber)
        {
            // Same rules as updateMin, for the span: curve 0 reads "Curve1_Span" and sets the XY X
            // axis, curve 1 reads "Curve2_Span" and sets the XY Y axis.
            if (!m_SessionSetting.GetBoolValue("Autoscale"))
            {
                // Yt
                m_PanelYt.get_YAxis(curveNumber).Span = m_PanelSetting.GetfloatValue(String.Format("Curve{0}_Span", curveNumber + 1));

                // XY
                switch (curveNumber)
                {
                    case 0:
                        m_PanelXY.get_XAxis(0).Span = m_PanelSetting.GetfloatValue("Curve1_Span");
                        break;
                    case 1:
                        m_PanelXY.get_YAxis(0).Span = m_PanelSetting.GetfloatValue("Curve2_Span");
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the Yt chart visibility / XY chart visibility acc. to "Loop"-setting
        /// </summary>
        private void updateLoopYt()
        {
            // "Loop" on switches to the XY chart and off to the time chart; m_PlotType follows, so
            // print, snapshot and setXaxisYt act on the chart that is shown.
            if (this.m_PanelSetting.GetBoolValue("Loop"))
            {
                this.m_PlotType = PlotType.XYPlot;
                // XY-Chart im Fenster anzeigen und Yt-Chart ausblenden
                this.m_PanelXY.Visible = true;
                this.m_PanelYt.Visible = false;
            }
            else
            {
                this.m_PlotType = PlotType.YtPlot;
                // Yt-Chart im Fenster anzeigen und XY-Chart ausblenden
                this.m_PanelXY.Visible = false;
                this.m_PanelYt.Visible = true;
            }
        }
        #endregion

        #region Cursor

        /// <summary>
        /// Cursor
        /// DataCursors für die Plots erstellen
        /// </summary>
        /// <param name="name"></param>
        /// <param name="style"></param>
        /// <param name="lPointer1Pos"></param>
        /// <param name="lPointer2Pos"></param>
        public void setDataCursor(string name, TxiPlotDataCursorStyle style, double lPointer1Pos, double lPointer2Pos)
        {
            // Applies the pointer positions sent from another panel to every time-chart cursor
            // with the same style and name; cursors with no match are left untouched.
            for (int index = 0; index < m_PanelYt.DataCursorCount; index++)
            {
                // wenn Cursor bereits existiert
                iPlotDataCursorX tempDataCursor = m_PanelYt.get_DataCursor(index);
                if (tempDataCursor.Style == style && tempDataCursor.Name == name)
                {
                    tempDataCursor.Pointer1Position = lPointer1Pos; 
                    tempDataCursor.Pointer2Position = lPointer2Pos; 
                }   
            }
        }
        #endregion

        /// <summary>
        /// generates picture of the the panel graph for export purpose
        /// </summary>
        public Image getSnapShotImage(int Width, int Height)
        {
            // Hides the toolbar and the autoscale label, resizes the chart to the requested size,
            // captures it, then restores the toolbar, label and size; the layout is suspended
            // meanwhile.
            if (m_PlotType == PlotType.YtPlot)
            {
                this.m_PanelYt.SuspendLayout();
                // The previous toolbar and label visibility and the size are saved so they can be
                // restored exactly after the capture.
                bool m_MemorizepanelYtToolbarVisible = this.m_PanelYt.get_ToolBar(0).Visible;
                bool m_MemorizepanelYtLabelsVisible = this.m_PanelYt.get_Labels(1).Visible;
                int m_MemorizepanelYtWidth = this.m_PanelYt.Width;
                int m_MemorizepanelYtHeight = this.m_PanelYt.Height;
                this.m_PanelYt.get_ToolBar(0).Visible = false;
                this.m_PanelYt.get_Labels(1).Visible = false;
                this.m_PanelYt.Width = Width;
                this.m_PanelYt.Height = Height;

                // Captured while the chart has the requested size, so the picture has that size
                // before enlarging.
                Image returnvalue = (Image)m_PanelYt.GetSnapShotPicture();

                this.m_PanelYt.get_ToolBar(0).Visible = m_MemorizepanelYtToolbarVisible;
                this.m_PanelYt.get_Labels(1).Visible = m_MemorizepanelYtLabelsVisible;
                this.m_PanelYt.Width = m_MemorizepanelYtWidth;
                this.m_PanelYt.Height = m_MemorizepanelYtHeight;
                this.m_PanelYt.ResumeLayout();
                
                // gibt sonst unleserliche Graphen in der Dokumentation
                Bitmap bigBitmap = new Bitmap(returnvalue, returnvalue.Width * SCALE_FACTOR, returnvalue.Height * SCALE_FACTOR);
                // The enlarged picture is twice the captured size, for example 400x300 becomes
                // 800x600. drawBitmapBorder is called first with width 8 and the background
                // colour, then with SCALE_FACTOR and black, in that order.
                GuiHelper.drawBitmapBorder(bigBitmap, 8, this.m_BackColor);
                GuiHelper.drawBitmapBorder(bigBitmap, SCALE_FACTOR, Color.Black);
                return bigBitmap;
            }
            else
            {
                // Every plot type other than YtPlot is captured from the XY chart, with the same
                // hide, resize and restore steps.
                this.m_PanelXY.SuspendLayout();
                bool m_MemorizepanelXYToolbarVisible = this.m_PanelXY.get_ToolBar(0).Visible;
                bool m_MemorizepanelXYLabelsVisible = this.m_PanelXY.get_Labels(1).Visible;
                int m_MemorizepanelXYWidth = this.m_PanelXY.Width;
                int m_MemorizepanelXYHeight = this.m_PanelXY.Height;
                this.m_PanelXY.get_ToolBar(0).Visible = false;
                this.m_PanelXY.get_Labels(1).Visible = false;
                this.m_PanelXY.Width = Width;
                this.m_PanelXY.Height = Height;

                Image returnvalue = (Image)m_PanelXY.GetSnapShotPicture();

                this.m_PanelXY.get_ToolBar(0).Visible = m_MemorizepanelXYToolbarVisible;
                this.m_PanelXY.get_Labels(1).Visible = m_MemorizepanelXYLabelsVisible;
                this.m_PanelXY.Width = m_MemorizepanelXYWidth;
                this.m_PanelXY.Height = m_MemorizepanelXYHeight;
                this.m_PanelXY.ResumeLayout();

                Bitmap bigBitmap = new Bitmap(returnvalue, returnvalue.Width * SCALE_FACTOR, returnvalue.Height * SCALE_FACTOR);
                GuiHelper.drawBitmapBorder(bigBitmap, 8, this.m_BackColor);
                GuiHelper.drawBitmapBorder(bigBitmap, SCALE_FACTOR, Color.Black);
                return bigBitmap;          
            }
        }

        /// <summary>
        /// creates high resolution image for printout
        /// </summary>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        public Image getSnapShotImageHighResolution(int Width, int Height)
        {
            // Same capture as getSnapShotImage, but the picture is returned at the requested size,
            // without enlarging and without borders.
            if (m_PlotType == PlotType.YtPlot)
            {
                this.m_PanelYt.SuspendLayout();
                bool m_MemorizepanelYtToolbarVisible = this.m_PanelYt.get_ToolBar(0).Visible;
                bool m_MemorizepanelYtLabelsVisible = this.m_PanelYt.get_Labels(1).Visible;
                int m_MemorizepanelYtWidth = this.m_PanelYt.Width;
                int m_MemorizepanelYtHeight = this.m_PanelYt.Height;
                this.m_PanelYt.get_ToolBar(0).Visible = false;
                this.m_PanelYt.get_Labels(1).Visible = false;
                this.m_PanelYt.Width = Width;
                this.m_PanelYt.Height = Height;

                Image returnvalue = (Image)m_PanelYt.GetSnapShotPicture();

                this.m_PanelYt.get_ToolBar(0).Visible = m_MemorizepanelYtToolbarVisible;
                this.m_PanelYt.get_Labels(1).Visible = m_MemorizepanelYtLabelsVisible;
                this.m_PanelYt.Width = m_MemorizepanelYtWidth;
                this.m_PanelYt.Height = m_MemorizepanelYtHeight;
                this.m_PanelYt.ResumeLayout();
                // The caller gets the chart's own picture object directly.
                return returnvalue;
            }
            else
            {
                this.m_PanelXY.SuspendLayout();
                bool m_MemorizepanelXYToolbarVisible = this.m_PanelXY.get_ToolBar(0).Visible;
                bool m_MemorizepanelXYLabelsVisible = this.m_PanelXY.get_Labels(1).Visible;
                int m_MemorizepanelXYWidth = this.m_PanelXY.Width;
                int m_MemorizepanelXYHeight = this.m_PanelXY.Height;
                this.m_PanelXY.get_ToolBar(0).Visible = false;
                this.m_PanelXY.get_Labels(1).Visible = false;
                this.m_PanelXY.Width = Width;
                this.m_PanelXY.Height = Height;

                Image returnvalue = (Image)m_PanelXY.GetSnapShotPicture();

                this.m_PanelXY.get_ToolBar(0).Visible = m_MemorizepanelXYToolbarVisible;
                this.m_PanelXY.get_Labels(1).Visible = m_MemorizepanelXYLabelsVisible;
                this.m_PanelXY.Width = m_MemorizepanelXYWidth;
                this.m_PanelXY.Height = m_MemorizepanelXYHeight;
                this.m_PanelXY.ResumeLayout();
                return returnvalue;
            }
        }

        /// <summary> 
        /// Set pause state 
        /// </summary>
        /// <param name="paused"></param>
        private void setPaused(bool paused)
        {
            // Raises PauseChanged only when the state really changes.
            if (m_Paused != paused)
            {
                m_Paused = paused;

                if (this.PauseChanged != null)
                {
                    this.PauseChanged(m_Paused);
                }
            }
        }

        /// <summary>
        /// Set xAxis for Yt Graph
        /// </summary>
        public void setXaxisYt(double span)
        {
            // Sets the span of the time window; it acts only while the time chart is the active
            // plot type.
            if (m_PlotType == PlotType.YtPlot)
            {
                iPlotAxisX xAxisVisible = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX);
                iPlotAxisX xAxisHidden = m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX);

                bool raiseEvent = false;

                // While paused, the window is re-centred on the last recorded window. Example:
                // last minimum 10, last span 5, new span 3: the new minimum is 10 + (5 - 3) / 2 =
                // 11, so the window runs from 11 to 14 and keeps its centre at 12.5. The m_Last
                // fields are not updated here, so repeated zooms all centre on the same recorded
                // window.
                if (m_Paused)
                {
                    // During pause, the axis scrolls outside its boundaries.
                    // So we enforce them to do not scroll while being paused.
                    double minVisible = m_LastXAxisMinVisible + (m_LastXAxisSpan - span) / 2;
                    double minHidden = m_LastXAxisMinHidden + (m_LastXAxisSpan - span) / 2;
                 
                    if(xAxisVisible.Min != minVisible)
                    {
                        xAxisVisible.Min = minVisible;
                        raiseEvent = true;
                    }
                    if (xAxisHidden.Min != minHidden)
                    {
                        xAxisHidden.Min = minHidden;
                        raiseEvent = true;
                    }
                }

                // Both time axes always get the same span, so a sample's position on the hidden
                // axis matches the visible scale.
                if (xAxisVisible.Span != span)
                {
                    xAxisVisible.Span = span;
                    xAxisHidden.Span = span;
                    raiseEvent = true;
                }

                // Listeners get the values now on the axes, after all changes.
                if(raiseEvent && this.XAxisChanged != null)
                {
                    this.XAxisChanged(this, xAxisVisible.Min, xAxisHidden.Min, xAxisVisible.Span);
                }
            }
        }

        /// <summary>
        /// Set xAxis to absolute
        /// </summary>
        public void setXaxisYt(double minVisible, double minHidden, double span)
        {
            // Applies an absolute window, as sent with XAxisChanged by another panel, and records
            // it as the last known window for later pause re-centring.
            if (this.m_PlotType == PlotType.YtPlot)
            {
                iPlotAxisX xAxisVisible = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX);
                iPlotAxisX xAxisHidden = m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX);

                bool raiseEvent = false;

                if(xAxisVisible.Min != minVisible)
                {
                    xAxisVisible.Min = minVisible;
                    m_LastXAxisMinVisible = minVisible;
                    raiseEvent = true;
                }

                if(xAxisHidden.Min != minHidden)
                {
                    xAxisHidden.Min = minHidden;
                    m_LastXAxisMinHidden = minHidden;
                    raiseEvent = true;
                }

                // Only the visible span is compared; the hidden span is set to the same value with
                // it.
                if (xAxisVisible.Span != span)
                {
                   xAxisVisible.Span = span;
                   xAxisHidden.Span = span;
                   m_LastXAxisSpan = span;
                   raiseEvent = true;
                }

                if(raiseEvent && this.XAxisChanged != null)
                {
                    this.XAxisChanged(this, xAxisVisible.Min, xAxisHidden.Min, xAxisVisible.Span);
                }
            }
        }

        /// <summary>
        /// Curves freezen
        /// </summary>
        public void freeze()
        {
            // Pauses both charts through their toolbars, so either can be shown later in the same
            // state, then raises PauseChanged.
            this.m_PanelYt.get_ToolBar(0).DoButtonClickPause();
            this.m_PanelXY.get_ToolBar(0).DoButtonClickPause();
            this.setPaused(true);
        }

        /// <summary>
        /// Curves aufauen
        /// </summary>
        public void run()
        {
            // Run discards all data on both charts, then resets the time-axis minima before
            // resuming.
            m_PanelYt.ClearAllData();
            m_PanelXY.ClearAllData();

            // Nach dem löschen haben wird die X-Axis sehr schräg
            // Deshalb die Werte auf 0 und 500 setzen (Tas 7446 Stand: schräge Kurven)
            // Clear() ist eine Funktion des YT-Charts
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Min = 0;
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Min = 0;
           
            // Resumes both charts, then clears the pause flag, which raises PauseChanged.
            m_PanelYt.get_ToolBar(0).DoButtonClickResume();
            m_PanelXY.get_ToolBar(0).DoButtonClickResume();

            this.setPaused(false);
        }

        /// <summary>
        /// zeigt den Cursor an
        /// </summary>
        /// <param name="lCursorType"></param>
        public void showCursor(CursorType lCursorType)
        {
            // Throws for a cursor type that getPlotDataCursorStyle does not map.
            var plotDataCursorStyle = this.getPlotDataCursorStyle(lCursorType);

            // wird der Curose angezeigt?
            Boolean isautocursor = false; // Es existiert noch kein Cursor
            
            // Prüfung ob die jeweiligen Cursor bereits in den Plottern vorhanden sind
            for (int cursorIndex = 0; cursorIndex < m_PanelYt.DataCursorCount; cursorIndex++)
            {
                // Every existing cursor gets the same fixed colour instead of its channel's
                // colour.
                iPlotDataCursorX dataCursor = m_PanelYt.get_DataCursor(cursorIndex);
                dataCursor.UseChannelColor = false;
                dataCursor.Color = 0;
                TxiPlotDataCursorStyle cursorStyle = dataCursor.Style;

                // Period and frequency cursors are treated as one: an existing delta-X or
                // inverse-delta-X cursor is restyled instead of adding another, so its pointer
                // positions are kept. Example: showing Frequency while a Period cursor exists
                // turns that cursor into a frequency cursor.
                if (cursorStyle == TxiPlotDataCursorStyle.ipcsDeltaX || cursorStyle == TxiPlotDataCursorStyle.ipcsInverseDeltaX)
                {
                    if (plotDataCursorStyle == TxiPlotDataCursorStyle.ipcsDeltaX || plotDataCursorStyle == TxiPlotDataCursorStyle.ipcsInverseDeltaX)
                    {
                        dataCursor.Style = plotDataCursorStyle; 
                        dataCursor.Visible = true;
                        isautocursor = true;
                    }
                }
                else if (dataCursor.Style == plotDataCursorStyle)
                {
                    // A cursor of the requested style is shown again rather than added twice.
                    dataCursor.Visible = true;
                    isautocursor = true;
                }
                else if (!dataCursor.Visible)
                {
                   
                    // hide unused data cursors
                    dataCursor = null;
                    // Invisible cursors of other styles are deleted; the index is stepped back
                    // because the following cursors move down by one.
                    m_PanelYt.DeleteDataCursor(cursorIndex);
                    cursorIndex = cursorIndex - 1;
                }
            }

            Boolean isvaluecursor = false;
            // The XY chart gets the same treatment as the time chart, tracked by its own flag.
            for (int cursorIndex = 0; cursorIndex < m_PanelXY.DataCursorCount; cursorIndex++)
            {
                iPlotDataCursorX dataCursor = m_PanelXY.get_DataCursor(cursorIndex);
                dataCursor.UseChannelColor = false;
                dataCursor.Color = 0;
                TxiPlotDataCursorStyle cursorStyle = dataCursor.Style;

                if (cursorStyle == TxiPlotDataCursorStyle.ipcsDeltaX || cursorStyle == TxiPlotDataCursorStyle.ipcsInverseDeltaX)
                {
                    if (plotDataCursorStyle == TxiPlotDataCursorStyle.ipcsDeltaX || plotDataCursorStyle == TxiPlotDataCursorStyle.ipcsInverseDeltaX)
                    {
                        dataCursor.Style = plotDataCursorStyle; 
                        isvaluecursor = true;
                        dataCursor.Visible = true;
                    }
                }
                else if (dataCursor.Style == plotDataCursorStyle)
                {
                    dataCursor.Visible = true;
                    isvaluecursor = true;
                }
                else if (!dataCursor.Visible)
                {

                    // hide unused data cursors
                    dataCursor = null;
                    m_PanelXY.DeleteDataCursor(cursorIndex);
                    cursorIndex = cursorIndex - 1;
                }
            }


            // Automatischer Cursor wird hier erzeugt, wenn es noch nicht existiert
            if (isautocursor == false)
            {
 
                // No cursor of the requested style was found, so one is added; it is the last
                // cursor in the list.
                m_PanelYt.AddDataCursor();
                iPlotDataCursorX dataCursor = m_PanelYt.get_DataCursor(m_PanelYt.DataCursorCount - 1);
                dataCursor.Style = plotDataCursorStyle;
                dataCursor.UseChannelColor = false;
                dataCursor.Color = 0;
                dataCursor.PointerPenWidth = PENLINE_WIDTH;
                dataCursor.Visible = true;

                // Bestimmt für peak-peak, die Pointer werden nach den letzten Postions gesetzt
                if (plotDataCursorStyle == TxiPlotDataCursorStyle.ipcsDeltaY)
                {
                    // For peak-peak, the pointers return to the positions last moved by the user;
                    // a NaN value means none was recorded, and the control's default position
                    // stays.
                    if (!Double.IsNaN(this.m_LastDeltaYCursorPosition1))
                    {
                        dataCursor.Pointer1Position = this.m_LastDeltaYCursorPosition1;
                    }
                    if (!Double.IsNaN(this.m_LastDeltaYCursorPosition2))
                    {
                        dataCursor.Pointer2Position = this.m_LastDeltaYCursorPosition2;
                    }
                }
            }

            // Manuallcursor für den XY-Plot
            if (isvaluecursor == false)
            {
                // The XY chart gets its own cursor of the same style when it has none.
                m_PanelXY.AddDataCursor();
                iPlotDataCursorX dataCursor = m_PanelXY.get_DataCursor(m_PanelXY.DataCursorCount - 1);
                dataCursor.Style = plotDataCursorStyle;
                dataCursor.UseChannelColor = false;
                dataCursor.Color = 0;
                dataCursor.PointerPenWidth = PENLINE_WIDTH;
                dataCursor.Visible = true;
            }

            // Cursor-Modus in beiden Plotpanels aktivieren
                if (!m_PanelYt.get_ToolBar(0).CursorActive)
                {
                    // The cursor button is clicked only when cursor mode is off, because the code
                    // uses the same click to switch it on and off.
                    m_PanelYt.get_ToolBar(0).DoButtonClickCursor();
                }
                if (!m_PanelXY.get_ToolBar(0).CursorActive)
                {
                    m_PanelXY.get_ToolBar(0).DoButtonClickCursor();
                }
           

        }

        /// <summary>
        /// versteckt die Cursor
        /// </summary>
        public void hideCursor(CursorType lCursorType)
        {
            // Deletes cursors of the given style, and any invisible ones, from both charts, then
            // switches each chart's cursor mode to match whether a cursor remains.
            var plotDataCursorStyle = this.getPlotDataCursorStyle(lCursorType);

            // einen spezifischen Cursor ausblenden
            bool isautocursor = false;
            for (int cursorIndex = 0; cursorIndex < m_PanelYt.DataCursorCount; cursorIndex++)
            {
                iPlotDataCursorX dataCursor = m_PanelYt.get_DataCursor(cursorIndex);
                // Remaining cursors are visible cursors of other styles; any of them keeps cursor
                // mode on. Example: with ValueY and PeakPeak showing, hiding PeakPeak leaves
                // ValueY, and the mode stays on.
                if (dataCursor.Style == plotDataCursorStyle|| !dataCursor.Visible)
                {
                    // hide unused data cursors
                    dataCursor = null;
                    m_PanelYt.DeleteDataCursor(cursorIndex);
                    cursorIndex = cursorIndex - 1;
                }
                else
                {
                    isautocursor = true;
                }
            }

            bool isvaluecursor = false;
            for (int cursorIndex = 0; cursorIndex < m_PanelXY.DataCursorCount; cursorIndex++)
            {
                iPlotDataCursorX dataCursor = m_PanelXY.get_DataCursor(cursorIndex);
                if (dataCursor.Style == plotDataCursorStyle || !dataCursor.Visible)
                {
                    // hide unused data cursors
                    dataCursor = null;
                    m_PanelXY.DeleteDataCursor(cursorIndex);
                    cursorIndex = cursorIndex - 1;
                }
                else
                {
                    isvaluecursor = true;
                }
            }

            // Adds an invisible placeholder cursor to a chart left with none, so each chart keeps
            // at least one cursor.
            prepareInvisibleDefaultCursors();

            bool cursorsVisible = m_PanelYt.get_ToolBar(0).CursorActive;

            // Cursor-Modus der Plotpanels an die verbliebenen Cursor anpassen
            if (isautocursor != m_PanelYt.get_ToolBar(0).CursorActive)
            {
                // Clicked only when the mode differs from the wanted state, since each click
                // toggles it.
                m_PanelYt.get_ToolBar(0).DoButtonClickCursor();
            }
            if (isvaluecursor != m_PanelXY.get_ToolBar(0).CursorActive)
            {
                m_PanelXY.get_ToolBar(0).DoButtonClickCursor();
            }
        }

        public void hideCursorAll()
        {
            // Removes every cursor, adds the invisible placeholders, then switches off any cursor
            // mode that is still on.
            m_PanelYt.RemoveAllDataCursors();
            m_PanelXY.RemoveAllDataCursors();
            prepareInvisibleDefaultCursors();

            if (m_PanelYt.get_ToolBar(0).CursorActive)
            {
                m_PanelYt.get_ToolBar(0).DoButtonClickCursor();
            }
            if (m_PanelXY.get_ToolBar(0).CursorActive)
            {
                m_PanelXY.get_ToolBar(0).DoButtonClickCursor();
            }
        }

        private void prepareInvisibleDefaultCursors()
        {
            // The placeholder is an invisible value-Y cursor with the common pen width; it is
            // added only when a chart has no cursor at all.
            if (m_PanelYt.DataCursorCount == 0)
            {
                m_PanelYt.AddDataCursor();
                iPlotDataCursorX dataCursor = m_PanelYt.get_DataCursor(m_PanelYt.DataCursorCount - 1);
                dataCursor.Style = TxiPlotDataCursorStyle.ipcsValueY;
                dataCursor.PointerPenWidth = PENLINE_WIDTH;
                dataCursor.Visible = false;
            }
            if (m_PanelXY.DataCursorCount == 0)
            {
                m_PanelXY.AddDataCursor();
                iPlotDataCursorX dataCursor = m_PanelXY.get_DataCursor(m_PanelXY.DataCursorCount - 1);
                dataCursor.Style = TxiPlotDataCursorStyle.ipcsValueY;
                dataCursor.PointerPenWidth = PENLINE_WIDTH;
                dataCursor.Visible = false;
            }
        }
        #region Trigger
        /// <summary>
        /// Vorbereiten des Triggermodus für das jeweilige Panel
        /// </summary>
        public void prepairForTrigger(CurveTriggerType lTriggertype)
        {
            // Prepares the time chart for a trigger: all channels are hidden until the trigger
            // fires, and Single shows the "activate" text while Norm shows the "waiting" text.
            switch (lTriggertype)
            {
                case CurveTriggerType.SingleShot:
                    // Curve2 und Curve1 ausblenden für das Panel
                    for (var i = 0; i < m_PanelYt.ChannelCount; i++)
                    {
                        // The helper channels are hidden too; they stay hidden in every mode.
                        m_PanelYt.get_Channel(i).Visible = false;
                    }
                    m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Visible = true;
                    m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = false;

                    break;

                case CurveTriggerType.Norm:
                    // Curve2 und Curve1 ausblenden für das Panel
                    for (int i = 0; i < m_PanelYt.ChannelCount; i++)
                    {
                        m_PanelYt.get_Channel(i).Visible = false;
                    }
                    m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Visible = false;
                    m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = true;

                    break;
            }

            // Limit einblenden für das Panel
            m_PanelYt.get_Limit(INDEX_LIMIT_PRETRIGGER_NULLLINE).Visible = true;

            // X-Axis vorbereiten
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Span = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Span;
            // Both axes have the same span; the hidden one starts at trigger time minus
            // pre-trigger, the visible one at minus pre-trigger, so the trigger instant sits at 0
            // on the visible axis, on the zero line. Example: trigger 12.5 s, pre-trigger 0.1 s:
            // the hidden axis starts at 12.4 and the visible axis at -0.1. Before the first
            // trigger, the trigger time is 0.
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Min = m_TriggerTime - m_PretriggerTime;
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Min = -m_PretriggerTime;
        }

        /// <summary>
        /// Im NORM-Modus, nach Start des Panels aktivieren, 500ms vor Trigger-ereignis
        /// </summary>
        public void activateTrigger(CurveTriggerType lTriggertype)
        {
            // Only Norm mode re-arms here: the "waiting" text is shown and both curves are hidden
            // until triggerFired.
            if (lTriggertype == CurveTriggerType.Norm)
            {
                m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Visible = false;
                m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = true;

                m_channelYtCURVE1.Visible = false;
                m_channelYtCURVE2.Visible = false;
            }
        }
        
        /// <summary>
        /// Switches into the triggered state for specific plotpanel 
        /// </summary>
        public void triggerFired(double lFiretime)
        {
            // Records the fire time and restarts the sample count, empties both curves, aligns
            // both axes to the new trigger time, shows the curves that are set visible, refills
            // the pre-trigger part from the helpers, and stops the hidden axis from scrolling.
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = false;
            m_TriggerFired = true;
            m_TriggerTime = lFiretime;
            m_BufferCounter = 0;
        
            // The curves are cleared before copyPretriggerDatapoints runs, so the new recording
            // starts with the pre-trigger history only.
            m_channelYtCURVE1.Clear();
            m_channelYtCURVE2.Clear();

            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Span = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Span;
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Min = m_TriggerTime - m_PretriggerTime;
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Min = -m_PretriggerTime;

            if (m_PanelSetting.GetBoolValue("Curve1_Visible"))
            {
                m_channelYtCURVE1.Visible = true;
            }
            if (m_PanelSetting.GetBoolValue("Curve2_Visible"))
            {
                m_channelYtCURVE2.Visible = true;
            }
               
            // Must follow the axis setup, because it fills exactly the span from pre-trigger start
            // to fire time.
            copyPretriggerDatapoints(lFiretime);

            // Tracking ausschalten
            this.m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).TrackingEnabled = false;
        }

        /// <summary>
        /// kopiert die Werte vor dem Triggerzeitpunkt in die Kurven
        /// </summary>
        /// <param name="lFiretime"></param>
        private void copyPretriggerDatapoints(double lFiretime)
        {
            // Walks from fire time minus pre-trigger up to the fire time in sampling steps and
            // copies interpolated helper values into both curves, counting each copied sample.
            double yValue = 0;
            bool pretriggerValueExists = false;
            double deltaTime = DeviceProxy.GetInstance().SamplingRateSeconds;
            // Rounded to the device's time precision, like the timestamps AddData writes into the
            // helpers.
            double timestamp = Math.Round(lFiretime - m_PretriggerTime, this.m_roundingDecimals);
            // Rufe die Werte von start bis trigger im ring-buffer ab und stelle sie den Kurven/Channels (CurveId.CURVE1|2) zur Verfügung
            while (timestamp <= lFiretime)
            {
                // A time with no curve 1 helper value is skipped for both curves, so they stay the
                // same length.
                pretriggerValueExists = m_PanelYt.get_Channel(CURVE1_Trigger_Helper).GetYInterpolated(timestamp, ref yValue);

                if (pretriggerValueExists)
                {
                    m_channelYtCURVE1.AddXY(timestamp, yValue);
                    m_PanelYt.get_Channel(CURVE2_Trigger_Helper).GetYInterpolated(timestamp, ref yValue);

                    m_channelYtCURVE2.AddXY(timestamp, yValue);

                    // Pre-trigger samples count towards the ring-buffer limit that AddData checks.
                    this.m_BufferCounter++;
                } 
                // Rounding each step keeps repeated floating-point addition from drifting.
                // Example: pre-trigger 0.1, step 0.01, fire at 12.5: times 12.40, 12.41 to 12.50
                // give 11 samples; without rounding, the last sum could end just above 12.5 and be
                // left out.
                timestamp = Math.Round(timestamp + deltaTime, this.m_roundingDecimals);
           
            }
        }

        /// <summary>
        /// Trigger disablen
        /// </summary>
        public void disableTrigger()
        {
            // Leaves trigger mode: hides the zero line and both texts, empties the curves, resets
            // the visible axis to 0 and turns hidden-axis tracking back on, which the auto path of
            // AddData needs before it appends again.
            m_PanelYt.get_Limit(0).Visible = false;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Visible = false;
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Visible = false;

            m_channelYtCURVE1.Clear();
            m_channelYtCURVE2.Clear();

            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Min = 0;
            m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).TrackingEnabled = true;

            // Curves are shown again only if their settings say so.
            if (m_PanelSetting.GetBoolValue("Curve1_Visible"))
            {
                m_channelYtCURVE1.Visible = true;
            }
            if (m_PanelSetting.GetBoolValue("Curve2_Visible"))
            {
                m_channelYtCURVE2.Visible = true;
            }
        }
        #endregion

        /// <summary>
        ///  Print
        /// </summary>
        public void print()
        {
            // Prints only the active chart; the print handlers switch it to print colours and
            // back.
            if (this.m_PlotType == PlotType.YtPlot)
            {
                this.m_PanelYt.PrintChart();
            }

            if (this.m_PlotType == PlotType.XYPlot)
            {
                this.m_PanelXY.PrintChart();
            }
        }

        public void scaleUp()
        {
            // With the time axis focused, only the XY chart's X span is doubled; the time chart's
            // time span is set through setXaxisYt instead. Example: span 10 becomes 20, so twice
            // the range fits in the chart.
            if (s_FocusXAxes)
            {
                if (m_PlotType == PlotType.XYPlot)
                {
                    m_PanelXY.get_XAxis(0).Span *= SCALE_FACTOR;
                }
            }

            // The left Y axis is the time chart's left axis, or the XY chart's only Y axis.
            if (m_FocusYAxesLeft)
            {
                if (m_PlotType == PlotType.YtPlot)
                {
                    m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).Span *= SCALE_FACTOR;
                }
                else
                {
                    m_PanelXY.get_YAxis(0).Span *= SCALE_FACTOR;
                }
            }

            // The right Y axis exists only on the time chart, so it is changed even when the XY
            // chart is shown.
            if (m_FocusYAxesRight)
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).Span *= SCALE_FACTOR;
            }
        }

        public void scaleDown()
        {
            // Mirror image of scaleUp: each focused span is halved, for example 10 becomes 5.
            if (s_FocusXAxes)
            {
                if (m_PlotType == PlotType.XYPlot)
                {
                    m_PanelXY.get_XAxis(0).Span /= SCALE_FACTOR;
                }
            }

            if (m_FocusYAxesLeft)
            {
                if (m_PlotType == PlotType.YtPlot)
                {
                    m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).Span /= SCALE_FACTOR;
                }
                else
                {
                    m_PanelXY.get_YAxis(0).Span /= SCALE_FACTOR;
                }
            }

            if (m_FocusYAxesRight)
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).Span /= SCALE_FACTOR;
            }
        }

        /// <summary>
        /// Setzt die Einstellungen für die Autoskalierung
        /// </summary>
        /// <param name="lON"></param>
        public void autoScale(Boolean lON)
        {
            // On: each time-chart channel is emptied and tracks its Y axis, and all Y axes plus
            // the XY X axis track the data with the fast expand-and-collapse style. Off: tracking
            // is switched off everywhere, and axes keep their current scale.
            if (lON)
            {
                for (var index = 0; index < m_PanelYt.ChannelCount; index++)
                {
                    iPlotChannelX channel = m_PanelYt.get_Channel(index);
                    // Data is cleared, so tracking starts from new samples only.
                    channel.Clear();

                    // Die double vars sind nur zur Simulierung der Variable, die sonst beim setting eingesetzt wird,
                    // m_Wert -> Allgemeine Werte werden von uns definiert 
                    double xMin = channel.GetXMin();
                    double xMax = channel.GetXMax();
                    double yMin = channel.GetYMin();
                    double yMax = channel.GetYMax();
                    // Achsen skalierung automatisch
                    channel.YAxisTrackingEnabled = true;
                }

                // The axis variable is reused for each of the four axes in turn.
                iPlotAxisX axis = m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX);
                axis.TrackingEnabled = true;
                axis.TrackingStyle = TxiPlotTrackingStyle.iptsExpandCollapseFast;
                axis = m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX);
                axis.TrackingEnabled = true;
                axis.TrackingStyle = TxiPlotTrackingStyle.iptsExpandCollapseFast;
                axis = m_PanelXY.get_YAxis(0);
                axis.TrackingEnabled = true;
                axis.TrackingStyle = TxiPlotTrackingStyle.iptsExpandCollapseFast;
                axis = m_PanelXY.get_XAxis(0);
                axis.TrackingEnabled = true;
                axis.TrackingStyle = TxiPlotTrackingStyle.iptsExpandCollapseFast;

                // The XY trace follows the data on both of its axes.
                m_channelXYCURVE1.YAxisTrackingEnabled = true;
                m_channelXYCURVE1.XAxisTrackingEnabled = true;
                // Records the state and shows the autoscale label in the text colour.
                AutoscaleLabel = true;
            }
            else
            {
                // The time-chart X axes are not touched here, so time tracking is not affected by
                // switching autoscale off.
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TrackingEnabled = false;
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TrackingEnabled = false;
                m_PanelXY.get_YAxis(0).TrackingEnabled = false;
                m_PanelXY.get_XAxis(0).TrackingEnabled = false;

                for (var index = 0; index < m_PanelYt.ChannelCount; index++)
                {
                    m_PanelYt.get_Channel(index).YAxisTrackingEnabled = false;
                }
                m_channelXYCURVE1.YAxisTrackingEnabled = false;
                m_channelXYCURVE1.XAxisTrackingEnabled = false;
                // Hides the label by giving it the background colour.
                AutoscaleLabel = false;
            }
        }

        /// <summary> 
        /// load all strings for the new language
        /// </summary>
        private void loadStrings()
        {            
            // Each caption is first taken from the measurement value helper in the current
            // culture; if that throws, the caption stored in the measurement value collection is
            // used instead.
            m_CultureInfo = LanguageResourceManager.GetCultureForNonUnicodeUi();

            // Channels
            try
            {
                m_channelYtCURVE1.TitleText =
                    MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE1],m_CultureInfo);
            }
            catch // Fallback
            {
                m_channelYtCURVE1.TitleText = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE1]).Caption;
            }
            
            try
            {
                m_channelYtCURVE2.TitleText =
                    MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE2],m_CultureInfo);
            }
            catch // Fallback
            {
                m_channelYtCURVE2.TitleText = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE2]).Caption;
            }
            
            try
            {
                // The XY channel title names both values, for example "Flow / Pressure", with the
                // X value first.
                m_channelXYCURVE1.TitleText = 
                    MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE1], m_CultureInfo) + 
                    " / " + 
                    MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE2], m_CultureInfo);
            }
            catch // Fallback
            {
                m_channelXYCURVE1.TitleText = 
                    m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE1]).Caption + 
                    " / " + 
                    m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE2]).Caption;
            }

            // axes
            try
            {
                // Axis titles have the form "caption [unit]", where the unit text comes from the
                // language resources using the unit's enum name as the key; the fallback uses the
                // unit collection's unit string.
                m_PanelYt.get_YAxis(CURVE1).Title = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE1], m_CultureInfo) + " [" + this.m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo) + "]";
            }
            catch // Fallback
            {
                m_PanelYt.get_YAxis(CURVE1).Title = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE1]).Caption + " [" + m_UnitColl.GetUnitString(m_UnitArray[CURVE1]) + "]";
            }
            try
            {
                m_PanelYt.get_YAxis(CURVE2).Title = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE2], m_CultureInfo) + " [" + this.m_ResourceManager.GetString(m_UnitArray[CURVE2].ToString(), m_CultureInfo) + "]";
            }
            catch // Fallback
            {
                m_PanelYt.get_YAxis(CURVE2).Title = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE2]).Caption + " [" + m_UnitColl.GetUnitString(m_UnitArray[CURVE2]) + "]";
            }

            // The visible time axis is titled with the localised "Time" and "S" strings.
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Title = this.m_ResourceManager.GetString("Time",m_CultureInfo) + " [" + this.m_ResourceManager.GetString("S", m_CultureInfo) + "]";
           
            try
            {
                // On the XY chart, index 0 is its only X axis and carries curve 1.
                m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).Title = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE1], m_CultureInfo) + " [" + this.m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo) + "]";
            }
            catch // Fallback
            {
                m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).Title = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE1]).Caption + " [" + m_UnitColl.GetUnitString(m_UnitArray[CURVE1]) + "]";
            }
            try
            {
                m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).Title = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption(m_MeasurevalueArray[CURVE2], m_CultureInfo) + " [" + this.m_ResourceManager.GetString(m_UnitArray[CURVE2].ToString(), m_CultureInfo) + "]";
            }
            catch // Fallback
            {
                m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).Title = m_MeasValColl.GetMeasVal(m_MeasurevalueArray[CURVE2]).Caption + " [" + m_UnitColl.GetUnitString(m_UnitArray[CURVE2]) + "]";
            }

            // Annotations and labels
            m_PanelYt.get_Annotation(INDEX_TRIGGER_WAIT_ANNOTATION).Text = this.m_ResourceManager.GetString("Waiting", m_CultureInfo) + "...";
            // Annotation and label texts are set on both charts by index, so initTriggerAnnotation
            // and the chart's label setup must have run first.
            m_PanelYt.get_Annotation(INDEX_TRIGGER_SINGLE_ANNOTATION).Text = this.m_ResourceManager.GetString("Activate Trigger",m_CultureInfo) + "...";
            m_PanelYt.get_Labels(INDEX_AUTOSCALE_LABEL).Caption = this.m_ResourceManager.GetString("AutoScale",m_CultureInfo);
            m_PanelXY.get_Labels(INDEX_AUTOSCALE_LABEL).Caption = this.m_ResourceManager.GetString("AutoScale", m_CultureInfo);
        }

        /// <summary>
        /// Clamps the new interval to 50-2000 ms. Examples: 1600 x 1.5 = 2400 becomes 2000; 40 x
        /// 0.5 = 20 becomes 50.
        /// </summary>
        private void setTimerInterval(ref System.Windows.Forms.Timer timer, int interval)
        {
            if (interval > 2000)
            {
                timer.Interval = 2000;
            }
            else if (interval < 50)
            {
                timer.Interval = 50;
            }
            else
            {
                timer.Interval = interval;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only when disposing is true: the components, the counter, the
			// timer, the device-change subscription and the value registrations.
			if (disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

                if (this.m_PerformanceCounter != null)
                {
                    this.m_PerformanceCounter.Dispose();
                }

                if (m_Timer != null)
                {
                    m_Timer.Stop();
                    // The timer is stopped and its stored handler removed before disposal, so no
                    // tick reaches a disposed control.
                    m_Timer.Tick -= m_TimerEventHandler;
                    m_Timer.Dispose();
                }

                // A new delegate for the same method and instance compares equal to the one added
                // in the constructor, so this removes that subscription.
                DeviceProxy.GetInstance().DeviceAgentChanged -= new DeviceAgentChangedHandler(OnDeviceAgentChanged);

                if (this.m_Device != null)
                {
                    // Mirrors the registration in initMembers: curve 2's value is removed
                    // separately only when it differs from curve 1's.
                    this.m_Device.RemoveRtvListener(this, m_MeasurevalueArray[CURVE1]);
                    if (m_MeasurevalueArray[CURVE1] != m_MeasurevalueArray[CURVE2])
                    {
                        this.m_Device.RemoveRtvListener(this, m_MeasurevalueArray[CURVE2]);
                    }
                }
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Method for converting a CursorType to an iPlot DataCursor Style.
        /// </summary>
        /// <param name="lCursorType"></param>
        private TxiPlotDataCursorStyle getPlotDataCursorStyle(CursorType lCursorType)
        {
            // Maps the application cursor types to plot styles; Period and Frequency map to
            // delta-X and inverse delta-X, which showCursor treats as one cursor. Any other type
            // throws.
            switch (lCursorType)
            {
                case CursorType.Period:
                    return TxiPlotDataCursorStyle.ipcsDeltaX;
                case CursorType.Frequency:
                    return TxiPlotDataCursorStyle.ipcsInverseDeltaX;
                case CursorType.ValueY:
                    return TxiPlotDataCursorStyle.ipcsValueY;
                case CursorType.PeakPeak:
                    return TxiPlotDataCursorStyle.ipcsDeltaY;
                case CursorType.ValueXY:
                    return TxiPlotDataCursorStyle.ipcsValueXY;
                default:
                    throw new Exception(string.Format("CursorType '{0}' is not handled in PlotPanelUserControl.getPlotDataCursorStyle()", lCursorType));
            }
        }

        #region EventHandler

        /// <summary>
        /// new since Task 6633
        /// </summary>
        private void clsPlotPanel_Paint(object sender, PaintEventArgs e)
        {
            // Only flags the need to repaint; the timer does the drawing.
            this.m_FormNeedsToRepaint = true;
        }
        
        /// <summary>
        /// Runs on each timer tick: flushes the deferred drawing of the visible charts and, in
        /// adaptive mode, changes the tick interval by CPU load. The timer stays disabled while the
        /// handler runs, so ticks cannot overlap.
        /// </summary>
        private void m_Timer_Refresh(System.Object myObject, System.EventArgs myEventArgs)
        {
            // disable the timer to make sure that the event gets raised only in sequence
            m_Timer.Enabled = false;
            try
            {
                // ohne reihenfolge geht es fix
                if (m_PanelXY.Visible && this.m_FormNeedsToRepaint)
                {
                    // Ending and at once restarting the update flushes the drawing collected since
                    // the last tick and defers the next round again; a hidden chart is skipped.
                    m_PanelXY.EndUpdate();
                    m_PanelXY.BeginUpdate();
                }

                if (m_PanelYt.Visible && this.m_FormNeedsToRepaint)
                {
                    m_PanelYt.EndUpdate();
                    m_PanelYt.BeginUpdate();
                }

                // Framerate 0 means adaptive: the interval grows 50 % above 95 % CPU, 25 % above
                // 70 %, shrinks 25 % above 25 %, and is halved otherwise, always within 50-2000
                // ms. Example: 100 ms at 80 % load becomes 125 ms; at 10 % it becomes 50 ms.
                if (this.m_PerformanceSetting.GetIntValue("Framerate") == 0)
                {
                    // CPU Auslastung auf der Performancesettings Seite
                    // some CPU care
                    if (m_PerformanceCounter != null)
                    {
                        double cpuUsagePercent = getCurrentCpuUsage();

                        // check for limits and then change frequency
                        if (cpuUsagePercent > 95)
                        {
                            setTimerInterval(ref this.m_Timer, (int)(this.m_Timer.Interval * 1.5));
                        }
                        else if (cpuUsagePercent > 70)
                        {
                            setTimerInterval(ref this.m_Timer, (int)(this.m_Timer.Interval * 1.25));
                        }
                        else if (cpuUsagePercent > 25)
                        {
                            setTimerInterval(ref this.m_Timer, (int)(this.m_Timer.Interval * 0.75));
                        }
                        else
                        {
                            setTimerInterval(ref this.m_Timer, (int)(this.m_Timer.Interval * 0.5));
                        }
                    }
                    else
                    {
                        // do auto modes
                        m_PanelXY.AutoFrameRate = true;
                        // Without a counter the charts regulate their own frame rate; the flush
                        // above keeps running.
                        m_PanelYt.AutoFrameRate = true;
                    }
                }

            }
            catch (System.Runtime.InteropServices.InvalidComObjectException exc)
            {
                // Only an invalid COM object is caught and logged; any other exception leaves the
                // handler, but the timer is re-enabled either way.
                DebugOutput.WriteDebugException(exc, DebugLevel.Detail);
            }
            finally
            {
                // Re-enabled in finally, so a failed tick does not stop repainting.
                m_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// gets the current cpu usage
        /// </summary>
        private double getCurrentCpuUsage()
        {
            // Returns the counter's next reading as a percentage, or the default of 10 once a read
            // has failed.
            double cpuUsagePercent = DEFAULT_CPU_USAGE;

            if (!this.m_performanceError)
            {
                try
                {
                    cpuUsagePercent = this.m_PerformanceCounter.NextValue();
                }
                catch (System.Exception exc)
                {
                    // After the first failure the counter is never read again, so the error is
                    // logged once.
                    this.m_performanceError = true;
                    DebugOutput.WriteDebugException(exc, DebugLevel.Standard);
                }
            }
            return cpuUsagePercent;
        }

        #region yt events

        #region m_PanelYt

        /// <summary>
        /// Restores the screen colours after printing: background, axes, legend and autoscale
        /// label; curve colours come back from m_ForeColorArray only for visible curves, which are
        /// the ones OnBeforePrint recoloured.
        /// </summary>
        private void m_PanelYt_OnAfterPrint(object sender, System.EventArgs e)
        {
            this.m_PanelYt.BackGroundColor = this.m_BackColor;

            // Schriftfarben
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);

            m_PanelYt.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            
            if (this.m_PanelSetting.GetBoolValue("Curve1_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_channelYtCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE1]);
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
            }

            if (this.m_PanelSetting.GetBoolValue("Curve2_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                m_channelYtCURVE2.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE2]);
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);               
            }

            // The label is shown in the text colour when autoscale is on, and hidden in the
            // background colour when it is off.
            if (this.m_AutoScale)
            {
                m_PanelYt.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            }
            else
            {
                m_PanelYt.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
            }
        }


        /// <summary>
        /// Switches the time chart to print colours: white background, black text, axes and visible
        /// curves; hidden curves' axes are drawn white so they vanish on paper.
        /// </summary>
        private void m_PanelYt_OnBeforePrint(object sender, System.EventArgs e)
        {
            this.m_PanelYt.BackGroundColor = BACKCOLOR_PRINTOUT;

            // Schriftfarben
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);

            m_PanelYt.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            
            if (this.m_PanelSetting.GetBoolValue("Curve1_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_channelYtCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);           
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
            }

            if (this.m_PanelSetting.GetBoolValue("Curve2_Visible"))
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_channelYtCURVE2.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);       
            }
            else
            {
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(Y_AXES_RIGHT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
            }

            if (this.m_AutoScale)
            {
                m_PanelYt.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            }
            else
            {
                m_PanelYt.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
            }
        }

        /// <summary>
        /// Selection changed
        /// </summary>
        private void m_PanelYt_OnClick(object sender, System.EventArgs e)
        {
            // Marks this panel as selected and has the container deselect all other panels.
            m_Selected = true;

            // alle Plotpanels bis auf den ausgewählten auf unselected setzen
            CurvesContainerPanel.getInstance(0, 0).deselectPanels((PanelId)m_PanelNumber);
        }

        /// <summary>
        /// Data Cursor verändert
        /// </summary>
        private void m_PanelYt_OnDataCursorChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnDataCursorChangeEvent e)
        {
            // Handles a cursor move only while a cursor command is checked, a mouse button or key
            // is held, and the time axis has no focus. It refreshes the chart, then either sends
            // the new positions to the other panels or, for peak-peak, only remembers them for the
            // next showCursor.
            try
            {
                if (CmdCurveCursorValueY.GetInstance().Checked || CmdCurveCursorPeriod.GetInstance().Checked || CmdCurveCursorFrequency.GetInstance().Checked || CmdCurveCursorPeakPeak.GetInstance().Checked)
                {
                    // Task 3295
                    // Durch diese Abfrage ist es nicht mögloch den Cursor über den XAxis position mäßig zu verschieben
                    if (m_MouseDown || m_KeyDown)
                    {
                        // Task 3300
                        if (!s_FocusXAxes)
                        {
                            // The cursor object is fetched again only when a different cursor
                            // index moves.
                            if (e.index != m_lastSelectedDataCursorIndex)
                            {
                                UpdateDataCursor(e.index);
                                m_lastSelectedDataCursorIndex = e.index;
                            }

                            if (m_currentSelectedDataCursor != null)
                            {
                                // Any difference above Double.Epsilon counts as a move, so an
                                // unchanged cursor is neither redrawn nor sent again.
                                double p1diff = Math.Abs(m_currentSelectedDataCursor.Pointer1Position - this.m_lastPointerPosition1);
                                double p2diff = Math.Abs(m_currentSelectedDataCursor.Pointer2Position - this.m_lastPointerPosition2);

                                if (p1diff > Double.Epsilon || p2diff > Double.Epsilon)
                                {
                                    DoPanelRefresh();
                               
                                   // Peak-peak positions are kept per panel and not synchronised;
                                   // every other style is mirrored to all panels through the
                                   // container.
                                   if (m_currentSelectedDataCursor.Style != TxiPlotDataCursorStyle.ipcsDeltaY)
                                    {
                                        SyncDataCursorPositions();

                                        this.m_lastPointerPosition1 = m_currentSelectedDataCursor.Pointer1Position;
                                        this.m_lastPointerPosition2 = m_currentSelectedDataCursor.Pointer2Position;
                                    }
                                    else // Merken der Positionen spezifisch für den Cursor
                                    {
                                        m_LastDeltaYCursorPosition1 = m_currentSelectedDataCursor.Pointer1Position;
                                        m_LastDeltaYCursorPosition2 = m_currentSelectedDataCursor.Pointer2Position;
                                    }
                                }
                            }
                        }
                    
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptionbehandlung TaksID = 4196
                new ExceptionViewerForm(new ExceptionDetails("PlotPanelUserControl", "m_PanelYt_OnDataCursorChange()", "Cursorerror", "Cursorerror" + ex.StackTrace, ExceptionLevel.Error)).ShowDialog(this);
            }
        }

        /// <summary>
        /// Redraws the time chart only when CanRefresh allows it, that is, while the mouse is held
        /// and no key is pressed.
        /// </summary>
        public void DoPanelRefresh()
        {
            if (CanRefresh())
            {
                // TaskID 4635,refresh der Panel-Charts auf Cursordatenänderung
                this.m_PanelYt.Refresh();
            }
        }

        private bool CanRefresh()
        {
            // Charts werden nur dann neu gezeichnet, wenn die Maustaste gedrückt ist
            // und keine Taste der Tastatur gedrückt wird.
            return (!this.m_KeyDown && this.m_MouseDown);
        }

        /// <summary>
        /// Caches the cursor at the given index of the time chart.
        /// </summary>
        private void UpdateDataCursor(int index)
        {
            this.m_currentSelectedDataCursor = m_PanelYt.get_DataCursor(index);
        }

        private void SyncDataCursorPositions()
        {
            // Sends the current cursor's name, style and positions to the container, which
            // forwards them to the other panels.
            if (m_currentSelectedDataCursor != null)
            {
                // race condition when opening a new panel (task 4648)
                try
                {
                    CurvesContainerPanel.getInstance(0, 0).setDataCursor(m_currentSelectedDataCursor.Name, m_currentSelectedDataCursor.Style, (PanelId)m_PanelNumber, m_currentSelectedDataCursor.Pointer1Position, m_currentSelectedDataCursor.Pointer2Position);
                }
                catch (Exception)
                {
                    // On failure, the cursor is fetched again by the last selected index and the
                    // call is repeated once; a second failure reaches the caller.
                    UpdateDataCursor(this.m_lastSelectedDataCursorIndex);
                    
                    CurvesContainerPanel.getInstance(0, 0).setDataCursor(m_currentSelectedDataCursor.Name, m_currentSelectedDataCursor.Style, (PanelId)m_PanelNumber, m_currentSelectedDataCursor.Pointer1Position, m_currentSelectedDataCursor.Pointer2Position);
                }
            }
        }

        /// <summary>
        /// Cursorbox geändert
        /// </summary>
        private void m_PanelYt_OnDataCursorCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnDataCursorCustomizeHintEvent e)
        {
            // Adds the unit to the cursor hint: seconds for time values and time differences, Hz
            // for the inverse difference, and the curve's unit for Y values.
            var dataCursor = m_PanelYt.get_DataCursor(e.index);
            TxiPlotDataCursorStyle style = dataCursor.Style;
            switch (style)
            {
                case TxiPlotDataCursorStyle.ipcsValueX:
                case TxiPlotDataCursorStyle.ipcsDeltaX:
                    e.aText = e.aText + " " + m_ResourceManager.GetString("S", m_CultureInfo);
                    break;
                case TxiPlotDataCursorStyle.ipcsInverseDeltaX:
                    e.aText = e.aText + " " + m_ResourceManager.GetString("Hz", m_CultureInfo);
                    break;
                case TxiPlotDataCursorStyle.ipcsValueY:
                case TxiPlotDataCursorStyle.ipcsDeltaY:
                    // The Y unit is chosen by the cursor's channel name; any other name leaves the
                    // text unchanged.
                    switch (dataCursor.ChannelName)
                    {
                        case CURSOR_CHANNEL1_NAME:
                            e.aText = e.aText + " " + m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo);
                            break;
                        case CURSOR_CHANNEL2_NAME:
                            e.aText = e.aText + " " + m_ResourceManager.GetString(m_UnitArray[CURVE2].ToString(), m_CultureInfo);
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }

        private void m_PanelYt_OnGotFocusXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnGotFocusXAxisEvent e)
        {
            // The time axis gained focus: the shared X-focus flag is set and this panel's Y focus
            // flags are cleared, so scaleUp and scaleDown act on the X axis.
            s_FocusXAxes = true;
            this.m_FocusYAxesLeft = false;
            this.m_FocusYAxesRight = false;
        }

        private void m_PanelYt_OnGotFocusYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnGotFocusYAxisEvent e)
        {
            // Y axis 0 is the left axis; any other index counts as the right axis. Focusing a Y
            // axis also unchecks the autoscale command.
            s_FocusXAxes = false;
            if (e.index == Y_AXES_LEFT_INDEX)
            {
                this.m_FocusYAxesLeft = true;
                this.m_FocusYAxesRight = false;
            }
            else
            {
                this.m_FocusYAxesLeft = false;
                this.m_FocusYAxesRight = true;
            }

            CmdCurveScaleAuto.GetInstance().Checked = false;
        }

        /// <summary>
        /// Mouse button wurde gedrückt
        /// </summary>
        private void m_PanelYt_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            // Starts the held-mouse state that cursor handling and refresh depend on.
            m_MouseDown = true;
        }

        /// <summary>
        /// Arms the freeze for the first mouse move over the time axis.
        /// </summary>
        void m_PanelYt_OnMouseDownXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownXAxisEvent e)
        {
            // eingefroren, bei der Skallierung, sprich mind. enter oder ein mouse up folgt
            m_FreezeXAxisOnMouseMove = true;
        }

        /// <summary>
        /// Task 3295 
        /// </summary>
        void m_PanelYt_OnMouseMoveXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveXAxisEvent e)
        {
            // The first move after a press on the time axis runs the freeze command, so the window
            // stops scrolling while the user drags it; the flag is cleared so it runs once per
            // press.
            if (m_FreezeXAxisOnMouseMove)
            {
                // quasi wird hier freeze simuliert

                CmdCurveFreeze.GetInstance().Execute();

                m_FreezeXAxisOnMouseMove = false;
            }
        }

        /// <summary>
        /// Mouse button wurde losgelassen
        /// </summary>
        private void m_PanelYt_OnMouseUp(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseUpEvent e)
        {
            // Ends the held-mouse state, disarms the axis freeze and reports any X-axis change the
            // drag made.
            m_MouseDown = false;
            m_FreezeXAxisOnMouseMove = false;
            UpdateXAxisScaling();
        }

        private void UpdateXAxisScaling()
        {
            // Compares the current window with the recorded one; on any difference it records the
            // new values and raises XAxisChanged once.
            iPlotAxisX xAxisVisible = m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX);
            iPlotAxisX xAxisHidden = m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX);

            if (this.m_LastXAxisMinVisible != xAxisVisible.Min ||
                this.m_LastXAxisMinHidden != xAxisHidden.Min ||
                this.m_LastXAxisSpan != xAxisVisible.Span)
            {
                this.m_LastXAxisMinVisible = xAxisVisible.Min;
                this.m_LastXAxisMinHidden = xAxisHidden.Min;
                this.m_LastXAxisSpan = xAxisVisible.Span;

                if (this.XAxisChanged != null)
                {
                    this.XAxisChanged(this, xAxisVisible.Min, xAxisHidden.Min, xAxisVisible.Span);
                }
            }
        }

        private void m_PanelYt_OnYAxisMinChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnYAxisMinChangeEvent e)
        {
            // The axis index is turned into the setting key, for example axis 0 writes
            // "Curve1_Min", so a zoom or drag on a Y axis is stored as the curve's scale.
            this.m_PanelSetting.SetfloatValue(String.Format("Curve{0}_Min", e.index + 1), (float)e.newValue, true);
        }

        private void m_PanelYt_OnYAxisSpanChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnYAxisSpanChangeEvent e)
        {
            // Stores the span in the same way, axis 1 as "Curve2_Span".
            this.m_PanelSetting.SetfloatValue(String.Format("Curve{0}_Span", e.index + 1), (float)e.newValue, true);
        }

        void m_PanelYt_OnLostFocusXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnLostFocusXAxisEvent e)
        {
            // Clears the shared X-focus flag for all panels.
            s_FocusXAxes = false;
        }

        private void m_PanelYt_OnXAxisSpanChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnXAxisSpanChangeEvent e)
        {
            // A span change made inside the chart is passed on to listeners as a window change.
            UpdateXAxisScaling();
        }

        private void m_PanelYt_OnKeyUp(object sender, AxiPlotLibrary.IiPlotXEvents_OnKeyUpEvent e)
        {
            // Sends the cursor position once more when the key is released, after keyboard moves
            // that did not redraw the chart.
            m_KeyDown = false;
            SyncDataCursorPositions();
        }

        private void m_PanelYt_OnKeyDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnKeyDownEvent e)
        {
            m_KeyDown = true;
            // A key press while the time axis has focus freezes the curves first, unless they are
            // already paused.
            if (s_FocusXAxes && !Paused)
            {
                CmdCurveFreeze.GetInstance().Execute();
            }
        }
        #endregion
        #endregion

        #region xy events
        #region m_PanelXY
        /// <summary>
        /// Restores the XY chart's screen colours after printing, including the trace colour taken
        /// from curve 1.
        /// </summary>
        private void m_PanelXY_OnAfterPrint(object sender, EventArgs e)
        {
            this.m_PanelXY.BackGroundColor = this.m_BackColor;

            // Schriftfarben
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_PanelXY.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            m_channelXYCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(m_ForeColorArray[CURVE1]);
            

            // Same rule as on the time chart: visible in the text colour only while autoscale is
            // on.
            if (this.m_AutoScale)
            {
                m_PanelXY.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
            }
            else
            {
                m_PanelXY.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
            }
        }

        /// <summary>
        /// Switches the XY chart to print colours, black on white, including the trace.
        /// </summary>
        private void m_PanelXY_OnBeforePrint(object sender, EventArgs e)
        {
            this.m_PanelXY.BackGroundColor = BACKCOLOR_PRINTOUT;
         

            // Schriftfarben
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).TitleFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).ScaleLinesColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).LabelsFontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelXY.get_Legend(0).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_channelXYCURVE1.Color = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
          
          
            if (this.m_AutoScale)
            {
                m_PanelXY.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            }
            else
            {
                m_PanelXY.get_Labels(1).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.BACKCOLOR_PRINTOUT);
            }
        }

        /// <summary>
        /// Same selection handling as a click on the time chart.
        /// </summary>
        private void m_PanelXY_OnClick(object sender, EventArgs e)
        {
            m_Selected = true;

            // alle Plotpanels bis auf den ausgewählten auf unselected setzen
            CurvesContainerPanel.getInstance(0, 0).deselectPanels((PanelId)m_PanelNumber);
        }

        /// <summary>
        /// On the XY chart, X values carry curve 1's unit, inverse X differences get "1/" before
        /// that unit, and Y values carry curve 2's unit; a value-XY hint is rebuilt as "x unit , y
        /// unit" with each value formatted for its measurement value and unit.
        /// </summary>
        private void m_PanelXY_OnDataCursorCustomizeHint(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e)
        {
            var dataCursor = m_PanelXY.get_DataCursor(e.index);
            TxiPlotDataCursorStyle style = dataCursor.Style;
            switch (style)
            {
                case TxiPlotDataCursorStyle.ipcsValueX:
                case TxiPlotDataCursorStyle.ipcsDeltaX:
                    e.aText = e.aText + " " + m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo);
                    break;
                case TxiPlotDataCursorStyle.ipcsInverseDeltaX:
                    e.aText = e.aText + " 1/" + m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo);
                    break;
                case TxiPlotDataCursorStyle.ipcsValueY:
                case TxiPlotDataCursorStyle.ipcsDeltaY:
                    e.aText = e.aText + " " + m_ResourceManager.GetString(m_UnitArray[CURVE2].ToString(), m_CultureInfo);
                    break;
                case TxiPlotDataCursorStyle.ipcsValueXY:
                    e.aText = dataCursor.ValueX.ToString(m_UnitColl.GetNumericFormatting(m_MeasurevalueArray[CURVE1], m_UnitArray[CURVE1])) + " " + m_ResourceManager.GetString(m_UnitArray[CURVE1].ToString(), m_CultureInfo) + " , " +
                              dataCursor.ValueY.ToString(m_UnitColl.GetNumericFormatting(m_MeasurevalueArray[CURVE2], m_UnitArray[CURVE2])) + " " + m_ResourceManager.GetString(m_UnitArray[CURVE2].ToString(), m_CultureInfo);
                    break;
            }
        }

        /// <summary>
        /// The XY X axis gained focus: the shared X flag is set, Y focus is cleared, and autoscale
        /// is unchecked.
        /// </summary>
        private void m_PanelXY_OnGotFocusXAxis(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnGotFocusXAxisEvent e)
        {
            s_FocusXAxes = true;
            this.m_FocusYAxesLeft = false;
            this.m_FocusYAxesRight = false;

            CmdCurveScaleAuto.GetInstance().Checked = false;
        }

        private void m_PanelXY_OnGotFocusYAxis(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnGotFocusYAxisEvent e)
        {
            // The XY chart has one Y axis, which counts as the left one for scaling.
            s_FocusXAxes = false;
            this.m_FocusYAxesLeft = true;
            this.m_FocusYAxesRight = false;

            CmdCurveScaleAuto.GetInstance().Checked = false;
        }

        private void m_PanelXY_OnXAxisMinChange(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnXAxisMinChangeEvent e)
        {
            // On the XY chart, the X axis belongs to the Curve1 scale settings and the Y axis to
            // the Curve2 settings.
            this.m_PanelSetting.SetfloatValue("Curve1_Min", (float)e.newValue, true);
        }

        /// <summary>
        /// The XY X span is stored as curve 1's span.
        /// </summary>
        private void m_PanelXY_OnXAxisSpanChange(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnXAxisSpanChangeEvent e)
        {
            this.m_PanelSetting.SetfloatValue("Curve1_Span", (float)e.newValue, true);
        }

        /// <summary>
        /// The XY Y axis belongs to curve 2's settings.
        /// </summary>
        private void m_PanelXY_OnYAxisMinChange(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnYAxisMinChangeEvent e)
        {
            this.m_PanelSetting.SetfloatValue("Curve2_Min", (float)e.newValue, true);
        }

        /// <summary>
        /// The XY Y span is stored as curve 2's span.
        /// </summary>
        private void m_PanelXY_OnYAxisSpanChange(object sender, AxiPlotLibrary.IiXYPlotXEvents_OnYAxisSpanChangeEvent e)
        {
            this.m_PanelSetting.SetfloatValue("Curve2_Span", (float)e.newValue, true);
        }
        #endregion
        #endregion
        #endregion // EventHandler

        #endregion

        #region properties

        /// <summary>
        /// Private and read-only; the number is stored once in initMembers.
        /// </summary>
        private int PanelNumber
        {
            get { return this.m_PanelNumber; }
        }

        /// <summary>
        /// Reports the state last applied from "Panel_Visible".
        /// </summary>
        public bool PanelVisible
        {
            get { return m_PanelVisible; }
        }

        /// <summary>
        /// The chart type currently shown.
        /// </summary>
        public PlotType PlotType
        {
            get { return this.m_PlotType; }
        }

        /// <summary>
        /// True after freeze and false after run.
        /// </summary>
        public bool Paused
        {
            get { return this.m_Paused; }
        }

        /// <summary>
        /// Reads the flag shared by all panels, not a per-panel state.
        /// </summary>
        public bool FocusOnXAxes
        {
            get { return s_FocusXAxes; }
        }

        /// <summary>
        /// Setting false disables and at once re-enables the four axes used, which drops their
        /// selection, and clears this panel's Y focus; setting true only stores the flag.
        /// </summary>
        public bool Selected
        {
            set
            {
                m_Selected = value;
                if (!m_Selected)
                {
                    // Achse der Kuvenwerte deselektieren
                    m_PanelYt.get_YAxis(CURVE1).Enabled = false;
                    m_PanelYt.get_YAxis(CURVE1).Enabled = true;
                    m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Enabled = false;
                    m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Enabled = true;
                    m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).Enabled = false;
                    m_PanelXY.get_XAxis(HIDDEN_XAXES_INDEX).Enabled = true;
                    m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).Enabled = false;
                    m_PanelXY.get_YAxis(Y_AXES_LEFT_INDEX).Enabled = true;

                    m_FocusYAxesLeft = false;
                    m_FocusYAxesRight = false;
                }
            }
            get { return m_Selected; }
        }

        /// <summary>
        /// Returns the visible time span, or 0 when the chart cannot be read.
        /// </summary>
        public double PanelYtXSpan
        {
            get
            {
                double xAxesSpan = 0;
                try
                {
                    xAxesSpan = this.m_PanelYt.get_XAxis(VISIBLE_XAXES_INDEX).Span;
                }
                catch(Exception)
                {
                    // Fallback
                }
                return xAxesSpan;
            }
        }

        /// <summary>
        /// Stores the autoscale state that the print handlers read, and shows or hides the label on
        /// both charts by giving it the text or the background colour.
        /// </summary>
        private bool AutoscaleLabel
        {
            set
            {
                m_AutoScale = value;
                if (value)
                {
                    m_PanelYt.get_Labels(INDEX_AUTOSCALE_LABEL).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                    m_PanelXY.get_Labels(INDEX_AUTOSCALE_LABEL).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_ForeColor);
                }
                else
                {
                    m_PanelYt.get_Labels(INDEX_AUTOSCALE_LABEL).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                    m_PanelXY.get_Labels(INDEX_AUTOSCALE_LABEL).FontColor = (UInt32)GuiHelper.changeFromRGBtoBGR(this.m_BackColor);
                }
            }
        }
        #endregion

        #region virtual methods

        /// <summary>
        /// Setting changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="setting">The setting.</param>
        public void SettingChanged(object sender, string setting)
        {
            // Dispatches a changed setting name to the matching update; unknown names are ignored.
            // Most names act on curve 0 or 1 by number.
            switch (setting)
            {
                // Sprachumschaltung
                // -----------------
                case "Language_ID":
                    // A language change only reloads captions.
                    this.loadStrings();
                    break;
                // Setting-Änderungen
                // ------------------
                case "Loop": // YtChart ist gegen den XY-Chart auszutauschen  (Task 4209)
                    this.updateLoopYt();
                    break;
                case "Panel_Visible": // Panel anzeigen oder verbergen
                    this.changeVisibility();
                    break;
                case "Title": // Panel-Überschrift
                    this.initTitle();
                    break;
                case "Backcolor_Color": // Panel-Hintergrundfarbe
                    // A new background changes the text colour, so axis visibility colours and the
                    // autoscale label are applied again after initBackcolor.
                    this.initBackcolor();
                    this.updateCurveVisibility(0);
                    this.updateCurveVisibility(1);
                    this.AutoscaleLabel = this.m_AutoScale;
                    break;
                case "Gridline_Color": // Panel-Gridfarbe
                    // initBackcolor also applies the grid colour, so it serves for a grid colour
                    // change.
                    this.initBackcolor();
                    break;
                case "Curve1_ID": // Kurve1 gemessener Wert
                    this.updateMeasureValue(0);
                    break;
                case "Curve2_ID": // Kurve2 gemessener Wert
                    this.updateMeasureValue(1);
                    break;
                case "Curve1_Unit_ID": // Kurve1 gemessener Wert in der Unit
                    this.updateUnit(0);
                    break;
                case "Curve2_Unit_ID": // Kurve2 gemessener Wert in der Unit
                    this.updateUnit(1);
                    break;
                case "Curve1_Min": // Kurve1 Minimum
                    this.updateMin(0);
                    break;
                case "Curve2_Min": // Kurve2 Minimum
                    this.updateMin(1);
                    break;
                case "Curve1_Span": // Kurve1 Skalierung
                    this.updateSpan(0);
                    break;
                case "Curve2_Span": // Kurve2 Skalierung
                    this.updateSpan(1);
                    break;
                case "Curve1_Color": // Kurve1 Farbe
                    this.updateColor(0);
                    break;
                case "Curve2_Color": // Kurve2 Farbe
                    this.updateColor(1);
                    break;
                case "Curve1_Visible": // Kurve1 Sichtbarkeit
                    this.updateCurveVisibility(0);
                    // Visibility also decides whether the grid is shown, so both updates run.
                    this.updateCurveGrid(0);
                    break;
                case "Curve2_Visible": // Kurve2 Sichtbarkeit
                    this.updateCurveVisibility(1);
                    this.updateCurveGrid(1);
                    break;
                case "Curve1_Grid": // Kurve1 Gitter
                    this.updateCurveGrid(0);
                    break;
                case "Curve2_Grid": // Kurve2 Gitter
                    this.updateCurveGrid(1);
                    break;
                case "Curve1_Style": // Kurve1 Kurvenstyle
                    this.updateStyle(0);
                    break;
                case "Curve2_Style": // Kurve2 Kurvenstyle
                    this.updateStyle(1);
                    break;
                case "Pretrigger": // Trigger
                    // The pre-trigger time is re-read and rounded, and any checked trigger mode is
                    // prepared again, so the axes move to the new pre-trigger window at once.
                    this.m_PretriggerTime = Math.Round((double)m_TriggerSetting.GetfloatValue("Pretrigger"), this.m_roundingDecimals);
                    if (CmdCurveTriggerSingle.GetInstance().Checked)
                    {
                        this.prepairForTrigger(CurveTriggerType.SingleShot);
                    }
                    if (CmdCurveTriggerNorm.GetInstance().Checked)
                    {
                        this.prepairForTrigger(CurveTriggerType.Norm);
                    }
                    break;
                case "Framerate":
                    // Re-reads the frame rate and restarts the refresh timer.
                    this.initPerfomaceSettings();
                    break;
            }
        }

        /// <summary>
        /// Called be new RealTimeValue(s)
        /// </summary>
        /// <param name="actualTime">time stamp of the values</param>
        /// <param name="measureValue">meavurwalue of the incomming values</param>
        /// <param name="realTimeValues">float array with values, comes sorted by time</param>
        /// <param name="min">min value in the float[]</param>
        /// <param name="max">max value in the float[]</param>
        /// <param name="avg">avg value of the float[0-n-1]</param>
        public void AddData(double actualTime, MeasurementValueId measureValue, float[] realTimeValues, float min, float max, float avg)
        {
  
            // Task 4261
            try
            {
                
                    #region Convert and store datavalues for panel-curve 1 and 2

                    // Batches that arrive while paused are dropped, so paused charts stay
                    // unchanged.
                    if (!Paused) 
                    {
                        // actualTime is taken as the time of the first value in the batch; each
                        // later value is one sampling step later.
                        var interpolatedTimestamp = actualTime;
                        // A value shown by both curves passes both checks and fills both staging
                        // lists from one batch.
                        if (measureValue == m_MeasurevalueArray[CURVE1])
                        {
                            // Werte für Curve1 bearbeiten / 1kanal
                            this.m_convertedValuesForCurve1.AddRange((float[])realTimeValues.Clone());

                            // Umrechnung für Werte von Curve1, die ungleich NAN sind, für Werte die NAN sind 
                            // keine unitumrechnung durchführen

                            for (int realValuesCounter = 0; realValuesCounter < realTimeValues.Length; realValuesCounter++)
                            {
                                // NaN samples are kept as NaN and not converted, so they become
                                // gaps.
                                if (!float.IsNaN(realTimeValues[realValuesCounter]))
                                {
                                    // Converts from the device's default unit to the chosen unit,
                                    // for example from a base unit to a scaled one, before
                                    // drawing.
                                    this.m_convertedValuesForCurve1[realValuesCounter] = m_UnitColl.ConvertUnit(m_DefaultUnitArray[CURVE1], m_UnitArray[CURVE1], realTimeValues[realValuesCounter]);
                                }
                                else
                                {
                                    this.m_convertedValuesForCurve1[realValuesCounter] = float.NaN;
                                }
                            }
                        }

                        if (measureValue == m_MeasurevalueArray[CURVE2])
                        {
                            // Werte für Curve2 bearbeiten / 2kanal
                            this.m_convertedValuesForCurve2.AddRange((float[])realTimeValues.Clone());

                            // Umrechnung für Werte von Curve2, die ungleich NAN sind, für Werte die NAN sind 
                            // keine unitumrechnung durchführen

                            for (int realValuesCounter = 0; realValuesCounter < realTimeValues.Length; realValuesCounter++)
                            {
                                if (!float.IsNaN(realTimeValues[realValuesCounter]))
                                {
                                    this.m_convertedValuesForCurve2[realValuesCounter] = m_UnitColl.ConvertUnit(m_DefaultUnitArray[CURVE2], m_UnitArray[CURVE2], realTimeValues[realValuesCounter]);
                                }
                                else
                                {
                                    this.m_convertedValuesForCurve2[realValuesCounter] = float.NaN;
                                }
                            }
                        }

                        // The sampling step in seconds between consecutive values of a batch.
                        var dt = DeviceProxy.GetInstance().SamplingRateSeconds;

                        // Drawing waits until both lists hold data; with different values for the
                        // two curves, the first of the two calls only stages its batch.
                        if (m_convertedValuesForCurve1.Count != 0 & m_convertedValuesForCurve2.Count != 0)
                        {
                            // Auto trigger: samples are appended with running timestamps, but only
                            // while the hidden time axis tracks, which triggerFired switches off
                            // and disableTrigger on again.
                            if (CmdCurveTriggerAuto.GetInstance().Checked)
                            {
                                // Curve one and two are simple appended to existing buffer

                                interpolatedTimestamp = actualTime;
                                for (int i = 0; i < this.m_convertedValuesForCurve1.Count; i++)
                                {
                                    if (m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).TrackingEnabled)
                                    {
                                        if (!float.IsNaN((float)m_convertedValuesForCurve1[i]))
                                        {
                                            m_channelYtCURVE1.AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve1[i]);
                                        }
                                        else
                                        {
                                            // A null point at this time leaves a gap in the trace
                                            // instead of a line to the next value.
                                            m_channelYtCURVE1.AddXNull(interpolatedTimestamp);

                                        }
                                        if (!float.IsNaN((float)m_convertedValuesForCurve2[i]))
                                        {
                                            m_channelYtCURVE2.AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve2[i]);
                                        }
                                        else
                                        {
                                            m_channelYtCURVE2.AddXNull(interpolatedTimestamp);
                                        }

                                    }
                                
                                    // Advanced and rounded like the pre-trigger walk. Example:
                                    // actualTime 5.0, step 0.01, 3 decimals: the samples are
                                    // stamped 5.00, 5.01, 5.02.
                                    interpolatedTimestamp = Math.Round(interpolatedTimestamp + dt, this.m_roundingDecimals);
                                }
                            }
                            else
                            {
                                // Do the trigger and or norm stuff for curve one and two
                                // differentiate after trigger active and trigger not active
                                interpolatedTimestamp = actualTime;

                                // Single and Norm modes: samples are drawn only after the trigger
                                // fired and until the drawn count reaches the ring-buffer size of
                                // 160000.
                                for (int i = 0; i < this.m_convertedValuesForCurve1.Count; i++)
                                {
                                    // In der anderen Plotter Version, kann der Plot vom Ringbuffer
                                    // auf der Seite des Benutzernetzwerks überladen, daher hat er ihn nach unsichtbar gesetzt,
                                    // Ringbuffer existiert in dieser Vesion/Projekt, daher ist das hier egal.
                                    if (m_TriggerFired == true && this.m_BufferCounter < m_channelYtCURVE1.RingBufferSize)
                                    {
                                        if (!float.IsNaN((float)m_convertedValuesForCurve1[i]))
                                        {
                                            m_channelYtCURVE1.AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve1[i]);
                                        }
                                        else
                                        {
                                            m_channelYtCURVE1.AddXNull(interpolatedTimestamp);
                                        }
                                        if (!float.IsNaN((float)m_convertedValuesForCurve2[i]))
                                        {
                                            m_channelYtCURVE2.AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve2[i]);
                                        }
                                        else
                                        {
                                            m_channelYtCURVE2.AddXNull(interpolatedTimestamp);
                                        }
                                        this.m_BufferCounter++;
                                    }
                                    // Deaktivierung am erreichen der oberen Grenze in NORM-Mode, 
                                    // weitere Zeichnung erfolgt erst bei erneutem Trigger
                                    if (CmdCurveTriggerNorm.GetInstance().Checked & interpolatedTimestamp > m_PanelYt.get_XAxis(HIDDEN_XAXES_INDEX).Max)
                                    {
                                        DeviceProxy.GetInstance().ResetTriggerFired();
                                    }
                                    interpolatedTimestamp = (double)Math.Round(interpolatedTimestamp + dt, this.m_roundingDecimals);
                                }                               
                            }

                            #region Curve3 (3k)
                            // Every sample also goes into the two hidden helper channels, in every
                            // mode and with the same timestamps, so copyPretriggerDatapoints can
                            // interpolate history before a trigger.
                            interpolatedTimestamp = actualTime;

                            for (int i = 0; i < this.m_convertedValuesForCurve1.Count; i++)
                            {
                                if (!float.IsNaN((float)m_convertedValuesForCurve1[i]))
                                {
                                    m_PanelYt.get_Channel(CURVE1_Trigger_Helper).AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve1[i]);
                                }
                                else
                                {
                                    m_PanelYt.get_Channel(CURVE1_Trigger_Helper).AddXNull(interpolatedTimestamp);
                                }
                                if (!float.IsNaN((float)m_convertedValuesForCurve2[i]))
                                {
                                    m_PanelYt.get_Channel(CURVE2_Trigger_Helper).AddXY(interpolatedTimestamp, (float)m_convertedValuesForCurve2[i]);
                                }
                                else
                                {
                                    m_PanelYt.get_Channel(CURVE2_Trigger_Helper).AddXNull(interpolatedTimestamp);
                                }

                                // Addition von nicht negativen Werten, Task#3897
                                if (!float.IsNaN((float)m_convertedValuesForCurve1[i]) &
                                    !float.IsNaN((float)m_convertedValuesForCurve2[i]) &
                                    !this.m_Paused)
                                {
                                    // The XY trace pairs the i-th sample of curve 1 with the i-th
                                    // sample of curve 2 and takes only pairs where both are
                                    // numbers.
                                    m_channelXYCURVE1.AddXY((float)m_convertedValuesForCurve1[i], (float)m_convertedValuesForCurve2[i]);
                                }

                                interpolatedTimestamp = (double)Math.Round(interpolatedTimestamp + dt, this.m_roundingDecimals);
                            }
                            #endregion // 3 Kanal
                            
                            #region m_convertedvaluesfor 1 and 2

                            // Clearing both lists ends the batch, so the next call starts new
                            // staging lists.
                            this.m_convertedValuesForCurve1.Clear();
                            this.m_convertedValuesForCurve2.Clear();
                            #endregion // convert m_convertedvaluesfor 1 and 2
                        }
                    }
                    #endregion // store ein data
            }
            catch (Exception exc)
            {
                // Log the error and drop the pending batch so later batches start from index 0
                DebugOutput.WriteDebugException(exc, DebugLevel.Standard);
                this.m_convertedValuesForCurve1.Clear();
                this.m_convertedValuesForCurve2.Clear();
            }
        }
        
        #endregion

        #region form controls

        /// <summary>
        /// Creates both chart controls, restores their designer state from the resource file, and
        /// wires every chart event to its handler; both start overlapping, and initPanel later
        /// decides which one is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotPanelUserControl));
            this.m_PanelYt = new AxiPlotLibrary.AxiPlotX();
            this.m_PanelXY = new AxiPlotLibrary.AxiXYPlotX();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelYt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelXY)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PanelYt
            // 
            this.m_PanelYt.Enabled = true;
            this.m_PanelYt.Location = new System.Drawing.Point(56, 8);
            this.m_PanelYt.Name = "m_PanelYt";
            this.m_PanelYt.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_PanelYt.OcxState")));
            this.m_PanelYt.Size = new System.Drawing.Size(280, 152);
            this.m_PanelYt.TabIndex = 0;
            this.m_PanelYt.OnMouseDownXAxis += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownXAxisEventHandler(this.m_PanelYt_OnMouseDownXAxis);
            this.m_PanelYt.OnMouseMoveXAxis += new AxiPlotLibrary.IiPlotXEvents_OnMouseMoveXAxisEventHandler(this.m_PanelYt_OnMouseMoveXAxis);
            this.m_PanelYt.OnDataCursorCustomizeHint += new AxiPlotLibrary.IiPlotXEvents_OnDataCursorCustomizeHintEventHandler(this.m_PanelYt_OnDataCursorCustomizeHint);
            this.m_PanelYt.OnClick += new System.EventHandler(this.m_PanelYt_OnClick);
            this.m_PanelYt.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.m_PanelYt_OnMouseDown);
            this.m_PanelYt.OnMouseUp += new AxiPlotLibrary.IiPlotXEvents_OnMouseUpEventHandler(this.m_PanelYt_OnMouseUp);
            this.m_PanelYt.OnKeyDown += new AxiPlotLibrary.IiPlotXEvents_OnKeyDownEventHandler(this.m_PanelYt_OnKeyDown);
            this.m_PanelYt.OnKeyUp += new AxiPlotLibrary.IiPlotXEvents_OnKeyUpEventHandler(this.m_PanelYt_OnKeyUp);
            this.m_PanelYt.OnDataCursorChange += new AxiPlotLibrary.IiPlotXEvents_OnDataCursorChangeEventHandler(this.m_PanelYt_OnDataCursorChange);
            this.m_PanelYt.OnYAxisSpanChange += new AxiPlotLibrary.IiPlotXEvents_OnYAxisSpanChangeEventHandler(this.m_PanelYt_OnYAxisSpanChange);
            this.m_PanelYt.OnYAxisMinChange += new AxiPlotLibrary.IiPlotXEvents_OnYAxisMinChangeEventHandler(this.m_PanelYt_OnYAxisMinChange);
            this.m_PanelYt.OnBeforePrint += new System.EventHandler(this.m_PanelYt_OnBeforePrint);
            this.m_PanelYt.OnAfterPrint += new System.EventHandler(this.m_PanelYt_OnAfterPrint);
            this.m_PanelYt.OnGotFocusXAxis += new AxiPlotLibrary.IiPlotXEvents_OnGotFocusXAxisEventHandler(this.m_PanelYt_OnGotFocusXAxis);
            this.m_PanelYt.OnGotFocusYAxis += new AxiPlotLibrary.IiPlotXEvents_OnGotFocusYAxisEventHandler(this.m_PanelYt_OnGotFocusYAxis);
            this.m_PanelYt.OnLostFocusXAxis += new AxiPlotLibrary.IiPlotXEvents_OnLostFocusXAxisEventHandler(this.m_PanelYt_OnLostFocusXAxis);
            this.m_PanelYt.OnXAxisSpanChange += new AxiPlotLibrary.IiPlotXEvents_OnXAxisSpanChangeEventHandler(this.m_PanelYt_OnXAxisSpanChange);
            // 
            // m_PanelXY
            // 
            this.m_PanelXY.Enabled = true;
            this.m_PanelXY.Location = new System.Drawing.Point(56, 168);
            this.m_PanelXY.Name = "m_PanelXY";
            this.m_PanelXY.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_PanelXY.OcxState")));
            this.m_PanelXY.Size = new System.Drawing.Size(280, 152);
            this.m_PanelXY.TabIndex = 1;
            this.m_PanelXY.OnDataCursorCustomizeHint += new AxiPlotLibrary.IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler(this.m_PanelXY_OnDataCursorCustomizeHint);
            this.m_PanelXY.OnClick += new System.EventHandler(this.m_PanelXY_OnClick);
            this.m_PanelXY.OnXAxisSpanChange += new AxiPlotLibrary.IiXYPlotXEvents_OnXAxisSpanChangeEventHandler(this.m_PanelXY_OnXAxisSpanChange);
            this.m_PanelXY.OnXAxisMinChange += new AxiPlotLibrary.IiXYPlotXEvents_OnXAxisMinChangeEventHandler(this.m_PanelXY_OnXAxisMinChange);
            this.m_PanelXY.OnYAxisSpanChange += new AxiPlotLibrary.IiXYPlotXEvents_OnYAxisSpanChangeEventHandler(this.m_PanelXY_OnYAxisSpanChange);
            this.m_PanelXY.OnYAxisMinChange += new AxiPlotLibrary.IiXYPlotXEvents_OnYAxisMinChangeEventHandler(this.m_PanelXY_OnYAxisMinChange);
            this.m_PanelXY.OnBeforePrint += new System.EventHandler(this.m_PanelXY_OnBeforePrint);
            this.m_PanelXY.OnAfterPrint += new System.EventHandler(this.m_PanelXY_OnAfterPrint);
            this.m_PanelXY.OnGotFocusXAxis += new AxiPlotLibrary.IiXYPlotXEvents_OnGotFocusXAxisEventHandler(this.m_PanelXY_OnGotFocusXAxis);
            this.m_PanelXY.OnGotFocusYAxis += new AxiPlotLibrary.IiXYPlotXEvents_OnGotFocusYAxisEventHandler(this.m_PanelXY_OnGotFocusYAxis);
            // 
            // PlotPanelUserControl
            // 
            this.Controls.Add(this.m_PanelXY);
            this.Controls.Add(this.m_PanelYt);
            this.Name = "PlotPanelUserControl";
            this.Size = new System.Drawing.Size(464, 328);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.clsPlotPanel_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelYt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelXY)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Lets callers check whether a key is currently held on the time chart.
        /// </summary>
        public bool IsKeyDown()
        {
            return m_KeyDown;
        }

        #endregion
    }
}
