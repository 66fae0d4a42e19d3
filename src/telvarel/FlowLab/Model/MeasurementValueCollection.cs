/*
 * Keeps one shared table of measurement value definitions, keyed by MeasurementValueId, and builds
 * it on first access. It then changes those entries in place: ranges when the active device agent
 * changes, raw decimal positions from feature flags and the stored trigger source, and raw hex
 * widths and volume ranges from a 32-bit volume flag. Callers get single entries by id or by
 * caption, or get ordered arrays for named sets that are filtered by the current feature flags.
 * Every object handed out is the table's own instance, so any later update is visible to every
 * holder. The update-required event fires only on request, and it is posted to the UI context
 * captured at construction when one exists.
 */
using System;
using System.Collections;
using System.Threading;
using Resources = telvarel.FlowLab.Properties.Resources;
using DeviceSettings = telvarel.FlowLab.Settings.DeviceSettings;
using StringHelper = telvarel.FlowLab.Helper.StringHelper;
using DeviceProxy = telvarel.FlowLab.Device.DeviceProxy;
using DeviceAgentIfc = telvarel.FlowLab.Device.DeviceAgentIfc;
using DeviceAgentChangedHandler = telvarel.FlowLab.Device.DeviceAgentChangedHandler;
using DeviceType = telvarel.FlowLab.Device.DeviceType;

namespace telvarel.FlowLab.Model
{
    public class MeasurementValueCollection
    {
        #region Data members
        /// <summary>
        /// Four hex digits hold 16 bits (4 × 4) and eight hold 32 bits (8 × 4). InitMeasVal passes
        /// the 32-bit width only for the three volume entries. UpdateRawHexPlaces writes the
        /// literals 8 and 4 rather than these constants, so editing a constant does not change what
        /// that method sets.
        /// </summary>
        private const int NUMBEROFHEXPLACES_16BIT = 4;
        private const int NUMBEROFHEXPLACES_32BIT = 8;
        /// <summary>
        /// The single instance. GetInstance creates it on its first call, and nothing here replaces
        /// or clears it afterwards.
        /// </summary>
        private static MeasurementValueCollection s_instance;
        /// <summary>
        /// Raised only through NotifyMeasurementValueCollectionUpdateRequired. Neither the device
        /// handler nor the update methods raise it, so listeners learn of range or scaling changes
        /// only when someone calls that method.
        /// </summary>
        public event EventHandler MeasurementValueCollectionUpdateRequired;
        /// <summary>
        /// Maps each MeasurementValueId to its MeasurementValue and is filled once with 49 entries.
        /// Because the in-place property writes below compile, MeasurementValue is a reference
        /// type, so every caller shares these same objects.
        /// </summary>
        private Hashtable m_measVal;
        /// <summary>
        /// The flags are read again on every update call and every set-building call. A flag change
        /// therefore takes effect only when one of those methods runs again.
        /// </summary>
        private readonly SoftwareFeatureAvailability m_softwareFeatures;
        /// <summary>
        /// Stays null when the constructing thread has no Windows Forms context. In that case every
        /// notification runs synchronously for the whole life of the instance.
        /// </summary>
        private SynchronizationContext m_syncContextUI;
        #endregion

        #region Properties
        /// <summary>
        /// Computed once, when the type is initialized, by passing the MeasurementValueId enum type
        /// to the helper. It is not derived from the table's entries.
        /// </summary>
        public static readonly int MEASURE_VALUE_COUNTER =
            StringHelper.getEnumElementCount( typeof(MeasurementValueId) );
        #endregion

        /// <summary>
        /// The steps must run in this order. The feature singleton has to be set before the two
        /// update calls read its flags. The table has to exist before they index it, because a
        /// missing key yields null and the property write would then throw. Subscribing last means
        /// the device handler can never run against a table that is not fully built.
        /// </summary>
        private MeasurementValueCollection()
        {
            // Whichever thread makes the first GetInstance call decides this value. If a worker
            // thread makes that first call, the field stays null.
            this.m_syncContextUI = SynchronizationContext.Current as System.Windows.Forms.WindowsFormsSynchronizationContext; 
            this.m_softwareFeatures = SoftwareFeatureAvailability.GetInstance();
            this.InitMeasVal();
            // Overwrites the raw decimal positions of the low-flow volume, breath-rate and six
            // monitoring entries that InitMeasVal just created.
            this.UpdateRawDecimalPosition();
            // Reapplies the width and range of the three volume entries. Their ±100 and 32-bit
            // starting values survive only while the 32-bit volume flag is set.
            this.UpdateRawHexPlaces();

            // Also touches the device proxy singleton on the first GetInstance call. No code here
            // ever removes this subscription.
            DeviceProxy.GetInstance().DeviceAgentChanged += OnDeviceAgentChanged;
        }

        /// <summary>
        /// The first call builds the table, captures the UI context and subscribes to device
        /// changes. Every later call returns that same object without repeating any of those steps.
        /// </summary>
        public static MeasurementValueCollection GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new MeasurementValueCollection();
            }
            return s_instance;
        }

        /// <summary>
        /// Does nothing when no handler is attached at the moment of the call. Listeners receive
        /// this collection as sender and EventArgs.Empty as arguments on both paths.
        /// </summary>
        public void NotifyMeasurementValueCollectionUpdateRequired()
        {
            EventHandler handler = MeasurementValueCollectionUpdateRequired;
            if (handler != null)
            {
                // When a UI context was captured, the handler runs later on it, not on the calling
                // thread; otherwise it runs at once on the calling thread. A
                // caller therefore cannot rely on listeners having finished when this method
                // returns. The delegate is copied first, so subscribers who leave in between are
                // still called for this one post.
                if (this.m_syncContextUI == null)
                {
                    // The handlers finish before this method returns, so an exception thrown by a
                    // handler propagates straight to the caller.
                    handler(this, EventArgs.Empty);
                    return;
                }
                // Post only queues the callback. An exception thrown by a handler there surfaces
                // on the UI thread, not to whoever called this method.
                this.m_syncContextUI.Post(
                    (ui) =>
                    {
                        handler(this, EventArgs.Empty);
                    }, null);
            }
        }

        #region Event handlers

        /// <summary>
        /// Requires a non-null newAgent, because its DeviceType is read at once. Example: switching
        /// from the last branch's device type to the first leaves FLOW_LOW at -1 to 1 and
        /// PRESSURE_HIGHFLOW's maximum at 160. The first branch writes only PRESSURE_DIFF's two
        /// limits and PRESSURE_HIGHFLOW's minimum.
        /// </summary>
        private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // Only Citrex, FlowAnalyser and PF300Pro change ranges here. Any other device type
            // leaves every range as it was, including values set by an earlier device. Each branch
            // touches only the properties it lists.
            if (newAgent.DeviceType == DeviceType.Citrex)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF]).MinRange = -200;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF]).MaxRange = 200;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]).MinRange = -50;
            }
            else if (newAgent.DeviceType == DeviceType.FlowAnalyser)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF]).MinRange = -150;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF]).MaxRange = 150;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]).MinRange = 0;
            }
            else if (newAgent.DeviceType == DeviceType.PF300Pro)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_LOW]).MinRange = -1;
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_LOW]).MaxRange = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_LOW]).DeadbandSpanMin = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_LOW]).DeadbandSpanMax = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_HIGH]).MinRange = -300;
                ((MeasurementValue)m_measVal[MeasurementValueId.FLOW_HIGH]).MaxRange = 300;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]).MinRange = -50;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]).MaxRange = 160;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]).MinRange = -10;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]).MaxRange = 10;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]).MinRange = -250;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]).MaxRange = 250;
                ((MeasurementValue)m_measVal[MeasurementValueId.HIGHPRESSURE]).MinRange = -1;
                ((MeasurementValue)m_measVal[MeasurementValueId.HIGHPRESSURE]).MaxRange = 10;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_AMBIENT]).MinRange = 500;
                ((MeasurementValue)m_measVal[MeasurementValueId.PRESSURE_AMBIENT]).MaxRange = 1240;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTI]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTI]).MaxRange = 61000;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTE]).MaxRange = 61000;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MaxRange = float.MaxValue;
                ((MeasurementValue)m_measVal[MeasurementValueId.VI]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VI]).MaxRange = 100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VE]).MaxRange = 100;
                ((MeasurementValue)m_measVal[MeasurementValueId.BREATH_RATE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.BREATH_RATE]).MaxRange = 2000;
                ((MeasurementValue)m_measVal[MeasurementValueId.I_TO_E]).MinRange = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.I_TO_E]).MaxRange = 300;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_PRESSURE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_PRESSURE]).MaxRange = 160; ;
                ((MeasurementValue)m_measVal[MeasurementValueId.PLATEAU_PRESSURE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.PLATEAU_PRESSURE]).MaxRange = 160;
                ((MeasurementValue)m_measVal[MeasurementValueId.MEAN_PRESSURE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.MEAN_PRESSURE]).MaxRange = 160;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEEP_CPAP]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEEP_CPAP]).MaxRange = 160;
                ((MeasurementValue)m_measVal[MeasurementValueId.IPAP]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.IPAP]).MaxRange = 160;
                ((MeasurementValue)m_measVal[MeasurementValueId.COMPLIANCE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.COMPLIANCE]).MaxRange = 1000;
                ((MeasurementValue)m_measVal[MeasurementValueId.INSP_TIME]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.INSP_TIME]).MaxRange = 60;
                ((MeasurementValue)m_measVal[MeasurementValueId.INSP_TIME_HOLD]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.INSP_TIME_HOLD]).MaxRange = 60;
                ((MeasurementValue)m_measVal[MeasurementValueId.EXP_TIME]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.EXP_TIME]).MaxRange = 90;
                ((MeasurementValue)m_measVal[MeasurementValueId.EXP_TIME_HOLD]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.EXP_TIME_HOLD]).MaxRange = 90;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_INSP]).MinRange = -300;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_INSP]).MaxRange = 300;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_EXP]).MinRange = -300;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_EXP]).MaxRange = 300;
                ((MeasurementValue)m_measVal[MeasurementValueId.POST_RESPIRATORY_PAUSE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.POST_RESPIRATORY_PAUSE]).MaxRange = 100;
                ((MeasurementValue)m_measVal[MeasurementValueId.TI_OVER_TCYCLE]).MinRange = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.TI_OVER_TCYCLE]).MaxRange = 100;
            }
            // Runs for every device type, including those that match no branch, so each entry's
            // SetCaption is called even when no range changed.
            this.UpdateStrings();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Registers one entry per id with Hashtable.Add, which throws on a repeated key, so an id
        /// can appear only once. The short constructor overload takes the unit right after the two
        /// bounds. The longer one takes three more numbers between the bounds and the unit. These
        /// ranges are only starting values that later update calls and device changes may
        /// overwrite.
        /// </summary>
        private void InitMeasVal()
        {
            this.m_measVal = new Hashtable();
            // The range here is 0 to 3000. The last device branch narrows it to 0 to 2000, and
            // UpdateRawDecimalPosition sets its raw decimal position from the breath-rate scaling
            // flag during construction.
            this.m_measVal.Add(
                MeasurementValueId.BREATH_RATE,
                new MeasurementValue(
                    MeasurementValueId.BREATH_RATE, 0, 3000, Unit.BPM, 0, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.DEWPOINT_TEMP,
                new MeasurementValue(
                    MeasurementValueId.DEWPOINT_TEMP, -10, 50, 15, 0, 0, Unit.DEGREE_CELSIUS, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.EXP_TIME,
                new MeasurementValue(
                    MeasurementValueId.EXP_TIME, 0, 120, Unit.S, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_LOW,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_LOW, 0, 5, Unit.MBAR, 3, NUMBEROFHEXPLACES_16BIT));
            // ±300 here, the same limits the last device branch writes again.
            this.m_measVal.Add(
                MeasurementValueId.FLOW_HIGH,
                new MeasurementValue(
                    MeasurementValueId.FLOW_HIGH, -300, 300, 0, -0.5f, 0.5f, Unit.LPM, 1, NUMBEROFHEXPLACES_16BIT));
            // ±20 here. The last device branch narrows it to ±1 and sets both deadband span
            // properties to 0; the other branches leave this entry alone.
            this.m_measVal.Add(
                MeasurementValueId.FLOW_LOW,
                new MeasurementValue(
                    MeasurementValueId.FLOW_LOW, -20, 20, 0, -0.05f, 0.05f, Unit.LPM, 2, NUMBEROFHEXPLACES_16BIT));
            // 0 to 10 here. The last device branch lowers the minimum to -1.
            this.m_measVal.Add(
                MeasurementValueId.HIGHPRESSURE,
                new MeasurementValue(
                    MeasurementValueId.HIGHPRESSURE, 0, 10, 0, -0.01f, 0.01f, Unit.BAR, 3, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.HUMIDITY,
                new MeasurementValue(
                    MeasurementValueId.HUMIDITY, 0, 100, Unit.PERCENT, 0, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.I_TO_E,
                new MeasurementValue(
                    MeasurementValueId.I_TO_E, 0, 999, Unit.UNITLESS, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.INSP_TIME,
                new MeasurementValue(
                    MeasurementValueId.INSP_TIME, 0, 120, Unit.S, 2, NUMBEROFHEXPLACES_16BIT));
            // 0 to 150 here. The last device branch sets it to 0 to 160, as it does for the peak,
            // PEEP_CPAP and plateau pressures.
            this.m_measVal.Add(
                MeasurementValueId.MEAN_PRESSURE,
                new MeasurementValue(
                    MeasurementValueId.MEAN_PRESSURE, 0, 150, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.OXYGEN,
                new MeasurementValue(
                    MeasurementValueId.OXYGEN, 0, 100, Unit.PERCENT, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PEAK_PRESSURE,
                new MeasurementValue(
                    MeasurementValueId.PEAK_PRESSURE, 0, 150, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PEEP_CPAP,
                new MeasurementValue(
                    MeasurementValueId.PEEP_CPAP, 0, 150, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            // 0 to 1150 here. The last device branch moves it to 500 to 1240.
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_AMBIENT,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_AMBIENT, 0, 1150, Unit.MBAR, 0, NUMBEROFHEXPLACES_16BIT));
            // ±150 here. The first device branch widens it to ±200 and the second sets ±150 again,
            // so switching to the second type undoes the first.
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF, -150, 150, 0, -0.1f, 0.1f, Unit.MBAR, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF_HIGHFLOW,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF_HIGHFLOW, -13, 13, Unit.MBAR, 3, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF_LOWFLOW,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF_LOWFLOW, -13, 13, Unit.MBAR, 3, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF_EXTERNAL,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF_EXTERNAL, -13, 13, Unit.MBAR, 2, NUMBEROFHEXPLACES_16BIT));
            // The minimum is 0 here. The first and last device branches lower it to -50 and the
            // second sets it back to 0; only the last branch sets the maximum, to 160.
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_HIGHFLOW,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_HIGHFLOW, 0, 150, 0, -0.1f, 0.1f, Unit.MBAR, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.TEMPERATURE,
                new MeasurementValue(
                    MeasurementValueId.TEMPERATURE, 0, 50, 15, 0, 0, Unit.DEGREE_CELSIUS, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.TEMPERATURE_PRINT,
                new MeasurementValue(
                    MeasurementValueId.TEMPERATURE_PRINT, 0, 88, 15, 0, 0, Unit.DEGREE_CELSIUS, 1, NUMBEROFHEXPLACES_16BIT));
            // During construction, UpdateRawDecimalPosition sets the raw decimal positions of VE
            // and VI, of VTE and VTI, and of both peak flows from the trigger source.
            this.m_measVal.Add(
                MeasurementValueId.VE,
                new MeasurementValue(
                    MeasurementValueId.VE, 0, 300, Unit.LPM, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.VI,
                new MeasurementValue(
                    MeasurementValueId.VI, 0, 300, Unit.LPM, 1, NUMBEROFHEXPLACES_16BIT));
            // The three volume entries start at ±100 with the 32-bit width. UpdateRawHexPlaces
            // reapplies both during construction, giving ±10 and 4 hex places when the 32-bit flag
            // is off.
            this.m_measVal.Add(
                MeasurementValueId.VOLUME_EXT_FLOW,
                new MeasurementValue(
                    MeasurementValueId.VOLUME_EXT_FLOW, -100, 100, Unit.L, 1, NUMBEROFHEXPLACES_32BIT));
            // The last device branch sets this entry to 0 through float.MaxValue. Those limits
            // hold only until UpdateRawHexPlaces next runs.
            this.m_measVal.Add(
                MeasurementValueId.VOLUME_HIGH_FLOW,
                new MeasurementValue(
                    MeasurementValueId.VOLUME_HIGH_FLOW, -100, 100, Unit.L, 1, NUMBEROFHEXPLACES_32BIT));
            // UpdateRawDecimalPosition sets this entry's raw decimal position from the low-flow
            // scaling flag right after the table is built.
            this.m_measVal.Add(
                MeasurementValueId.VOLUME_LOW_FLOW,
                new MeasurementValue(
                    MeasurementValueId.VOLUME_LOW_FLOW, -100, 100, Unit.L, 1, NUMBEROFHEXPLACES_32BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_VACUUM,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_VACUUM, -1000, 1000, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            // 0 to 10000 here. The last device branch raises VTE and VTI to 0 to 61000.
            this.m_measVal.Add(
                MeasurementValueId.VTE,
                new MeasurementValue(
                    MeasurementValueId.VTE, 0, 10000, Unit.ML, 0, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.VTI,
                new MeasurementValue(
                    MeasurementValueId.VTI, 0, 10000, Unit.ML, 0, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.TI_OVER_TCYCLE,
                new MeasurementValue(
                    MeasurementValueId.TI_OVER_TCYCLE, 0, 100, Unit.PERCENT, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PEAK_FLOW_INSP,
                new MeasurementValue(
                    MeasurementValueId.PEAK_FLOW_INSP, 0, 300, Unit.LPM, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PEAK_FLOW_EXP,
                new MeasurementValue(
                    MeasurementValueId.PEAK_FLOW_EXP, 0, 300, Unit.LPM, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.CO2_IRMA,
                new MeasurementValue(
                    MeasurementValueId.CO2_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.N2O_IRMA,
                new MeasurementValue(
                    MeasurementValueId.N2O_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.O2_IRMA,
                new MeasurementValue(
                    MeasurementValueId.O2_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.HALOTHANE_IRMA,
                new MeasurementValue(
                    MeasurementValueId.HALOTHANE_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.ENFLURANE_IRMA,
                new MeasurementValue(
                    MeasurementValueId.ENFLURANE_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.ISOFLURANE_IRMA,
                new MeasurementValue(
                    MeasurementValueId.ISOFLURANE_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.SEVOFLURANE_IRMA,
                new MeasurementValue(
                    MeasurementValueId.SEVOFLURANE_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.DESFLURANE_IRMA,
                new MeasurementValue(
                    MeasurementValueId.DESFLURANE_IRMA, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            // 0 to 1150 here. The last device branch narrows it to 0 to 160.
            this.m_measVal.Add(
               MeasurementValueId.PLATEAU_PRESSURE,
               new MeasurementValue(
                    MeasurementValueId.PLATEAU_PRESSURE, 0, 1150, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            // 0 to 100 here. The last device branch widens it to 0 to 1000.
            this.m_measVal.Add(
               MeasurementValueId.COMPLIANCE,
               new MeasurementValue(
                    MeasurementValueId.COMPLIANCE, 0, 100, Unit.ML_DIV_MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            // -50 to 150 here. The last device branch sets it to 0 to 160.
            this.m_measVal.Add(
               MeasurementValueId.IPAP,
               new MeasurementValue(
                    MeasurementValueId.IPAP, -50, 150, Unit.MBAR, 1, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
               MeasurementValueId.INSP_TIME_HOLD,
               new MeasurementValue(
                    MeasurementValueId.INSP_TIME_HOLD, 0, 60, Unit.S, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
               MeasurementValueId.EXP_TIME_HOLD,
               new MeasurementValue(
                    MeasurementValueId.EXP_TIME_HOLD, 0, 90, Unit.S, 2, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
               MeasurementValueId.POST_RESPIRATORY_PAUSE,
               new MeasurementValue(
                    MeasurementValueId.POST_RESPIRATORY_PAUSE, 0, 100, Unit.PERCENT, 2, NUMBEROFHEXPLACES_16BIT));
            // ±13 here. The last device branch sets PRESSURE_DIFF_HIGH to ±250 and
            // PRESSURE_DIFF_LOW to ±10.
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF_HIGH,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF_HIGH, -13, 13, Unit.MBAR, 3, NUMBEROFHEXPLACES_16BIT));
            this.m_measVal.Add(
                MeasurementValueId.PRESSURE_DIFF_LOW,
                new MeasurementValue(
                    MeasurementValueId.PRESSURE_DIFF_LOW, -13, 13, Unit.MBAR, 3, NUMBEROFHEXPLACES_16BIT));
        }

        /// <summary>
        /// Calls SetCaption on each of the 49 entries in the Hashtable's enumeration order, which
        /// is unspecified. It is public and also runs after every device change.
        /// </summary>
        public void UpdateStrings()
        {
            foreach (MeasurementValue curValue in this.m_measVal.Values)
            {
                curValue.SetCaption();
            }
        }

        /// <summary>
        /// Touches only the eight entries named here. It reads two scaling flags and the stored
        /// trigger source anew, so it must run again after any of them changes.
        /// </summary>
        public void UpdateRawDecimalPosition()
        {
            if (this.m_softwareFeatures.VolumeLfNewScaling)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).RawDecimalPosition = 1;
            }
            else
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).RawDecimalPosition = 2;
            }

            if (this.m_softwareFeatures.BreathRateNewScaling)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.BREATH_RATE]).RawDecimalPosition = 1;
            }
            else
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.BREATH_RATE]).RawDecimalPosition = 0;
            }

            // C# accepts any integer in this cast, so a stored value naming no TriggerSourceId
            // member falls through to the default branch below.
            TriggerSourceId triggerSource =
                (TriggerSourceId)DeviceSettings.GetInstance().GetIntValue("TriggerSource");
            bool isHighFlow;
            switch (triggerSource)
            {
                case TriggerSourceId.InternHf:
                    isHighFlow = true;
                    break;
                case TriggerSourceId.InternLf:
                    isHighFlow = false;
                    break;
                case TriggerSourceId.ExternHf:
                    isHighFlow = true;
                    break;
                case TriggerSourceId.ExternLf:
                    isHighFlow = false;
                    break;
                // Any value other than the four listed sources counts as high flow and gets the
                // high-flow decimal positions.
                default:
                    isHighFlow = true;
                    break;
            }

            // The low-flow branch gives each of the six entries one more raw decimal position than
            // the high-flow branch. VE, VI and both peak flows get 2 instead of 1, and VTE and VTI
            // get 1 instead of 0.
            if (isHighFlow)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VE]).RawDecimalPosition = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.VI]).RawDecimalPosition = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTE]).RawDecimalPosition = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTI]).RawDecimalPosition = 0;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_INSP]).RawDecimalPosition = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_EXP]).RawDecimalPosition = 1;
            }
            else
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VE]).RawDecimalPosition = 2;
                ((MeasurementValue)m_measVal[MeasurementValueId.VI]).RawDecimalPosition = 2;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTE]).RawDecimalPosition = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.VTI]).RawDecimalPosition = 1;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_INSP]).RawDecimalPosition = 2;
                ((MeasurementValue)m_measVal[MeasurementValueId.PEAK_FLOW_EXP]).RawDecimalPosition = 2;
            }
        }

        /// <summary>
        /// Sets the raw width and the range of the three volume entries together from one flag: 8
        /// hex places (32 bits) with ±100, or 4 hex places (16 bits) with ±10. Calling it after a
        /// device change replaces VOLUME_HIGH_FLOW's limits from the last device branch, 0 to
        /// float.MaxValue.
        /// </summary>
        public void UpdateRawHexPlaces()
        {
            if (this.m_softwareFeatures.VolumeValues32Bit)
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).RawNumberOfHexPlaces = 8;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).MinRange = -100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).MaxRange = 100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).RawNumberOfHexPlaces = 8;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MinRange = -100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MaxRange = 100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).RawNumberOfHexPlaces = 8;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).MinRange = -100;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).MaxRange = 100;
            }
            else
            {
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).RawNumberOfHexPlaces = 4;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).MinRange = -10;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]).MaxRange = 10;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).RawNumberOfHexPlaces = 4;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MinRange = -10;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]).MaxRange = 10;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).RawNumberOfHexPlaces = 4;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).MinRange = -10;
                ((MeasurementValue)m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]).MaxRange = 10;
            }
        }

        /// <summary>
        /// Returns the shared live entry. An unregistered id gives null rather than an exception,
        /// because the Hashtable indexer returns null for a missing key and casting null to a
        /// reference type succeeds.
        /// </summary>
        public MeasurementValue GetMeasVal(MeasurementValueId measValType)
        {
            return (MeasurementValue)this.m_measVal[measValType];
        }

        /// <summary>
        /// Scans the entries in the Hashtable's unspecified order and returns the first whose
        /// Caption equals the text, so with duplicate captions the winner is not fixed. With no
        /// match, including a null argument, it falls back to the FLOW_HIGH entry. A caller
        /// therefore cannot tell a miss from a real FLOW_HIGH match.
        /// </summary>
        public MeasurementValue GetMeasValByCaption(string measValTypeString)
        {
            foreach (MeasurementValue curValue in this.m_measVal.Values)
            {
                if (curValue.Caption.Equals(measValTypeString)) 
                {
                    return curValue;
                }
            }
            // standard value
            return (MeasurementValue)this.m_measVal[MeasurementValueId.FLOW_HIGH];
        }

        /// <summary>
        /// Builds a new array each call, and the order of the Add calls is the order callers
        /// receive. Membership depends on the feature flags read now, so the same set can differ
        /// between calls. A set value matching no case yields an empty array, since the switch has
        /// no default.
        /// </summary>
        public MeasurementValue[] GetMeasureValueSet(MeasureValueSets measureValueSet)
        {
            ArrayList measValueSlctd = new ArrayList();
            switch (measureValueSet)
            {
                // PANEL_CONFIG and NUMERIC_MEASURE share one list. It has 8 entries with every
                // flag cleared and grows to 21 when all six flags are set.
                case MeasureValueSets.PANEL_CONFIG:
                case MeasureValueSets.NUMERIC_MEASURE:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_HIGH]);
                    if (this.m_softwareFeatures.FlowLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_LOW]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]);
                    if (this.m_softwareFeatures.PressureDiffHighLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]);
                    }
                    if (this.m_softwareFeatures.PressureDiffAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HIGHPRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_AMBIENT]);
                    if (this.m_softwareFeatures.PressureLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_LOW]);
                    }
                    if (this.m_softwareFeatures.PressureVacuumAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_VACUUM]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.OXYGEN]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HUMIDITY]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]);
                    if (this.m_softwareFeatures.IrmaSensorAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.CO2_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.N2O_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.HALOTHANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ENFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ISOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.SEVOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.DESFLURANE_IRMA]);
                    }
                    break;
                // The monitoring list holds 19 entries, or 20 when IPAP values are available. IPAP
                // sits between BREATH_RATE and the two hold times.
                case MeasureValueSets.NUMERIC_MONITORING:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.MEAN_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.COMPLIANCE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PLATEAU_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_INSP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_EXP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEEP_CPAP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.I_TO_E]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TI_OVER_TCYCLE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.BREATH_RATE]);
                    if (this.m_softwareFeatures.IpapValuesAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.IPAP]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.POST_RESPIRATORY_PAUSE]);
                    break;
                // The measure list followed by the monitoring list, with VOLUME_LOW_FLOW added
                // after VOLUME_HIGH_FLOW when the flow-low flag is set. That gives 27 entries with
                // all flags cleared and up to 42 with all set.
                case MeasureValueSets.TRENDING:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_HIGH]);
                    if (this.m_softwareFeatures.FlowLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_LOW]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]);
                    if (this.m_softwareFeatures.PressureDiffHighLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]);
                    }
                    if (this.m_softwareFeatures.PressureDiffAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HIGHPRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_AMBIENT]);
                    if (this.m_softwareFeatures.PressureLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_LOW]);
                    }
                    if (this.m_softwareFeatures.PressureVacuumAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_VACUUM]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.OXYGEN]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HUMIDITY]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]);
                    // Only TRENDING and METAS contain VOLUME_LOW_FLOW. Here it follows the same
                    // flag as FLOW_LOW.
                    if (this.m_softwareFeatures.FlowLowAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]);
                    }

                    if (this.m_softwareFeatures.IrmaSensorAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.CO2_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.N2O_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.HALOTHANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ENFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ISOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.SEVOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.DESFLURANE_IRMA]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.MEAN_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.COMPLIANCE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PLATEAU_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_INSP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_EXP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEEP_CPAP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.I_TO_E]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TI_OVER_TCYCLE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.BREATH_RATE]);
                    if (this.m_softwareFeatures.IpapValuesAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.IPAP]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.POST_RESPIRATORY_PAUSE]);
                    break;
                // Adds the flow, pressure and volume entries that other sets gate, without
                // checking their flags. Only IPAP and the seven values behind the sensor flag stay
                // gated, giving 40 entries, 41 or 47 with one of those flags, and 48 with both.
                case MeasureValueSets.METAS:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_HIGH]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_LOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_LOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_VACUUM]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.COMPLIANCE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PLATEAU_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_HIGH_FLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_LOW_FLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VOLUME_EXT_FLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.OXYGEN]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HUMIDITY]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.DEWPOINT_TEMP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HIGHPRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_AMBIENT]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGHFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOWFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_EXTERNAL]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE_PRINT]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.I_TO_E]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TI_OVER_TCYCLE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.BREATH_RATE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VTE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VI]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.VE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.MEAN_PRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_INSP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEAK_FLOW_EXP]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PEEP_CPAP]);
                    if (this.m_softwareFeatures.IpapValuesAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.IPAP]);
                    }
                    if (this.m_softwareFeatures.IrmaSensorAvailable)
                    {
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.CO2_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.N2O_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.HALOTHANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ENFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.ISOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.SEVOFLURANE_IRMA]);
                        measValueSlctd.Add(this.m_measVal[MeasurementValueId.DESFLURANE_IRMA]);
                    }
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.INSP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.EXP_TIME_HOLD]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.POST_RESPIRATORY_PAUSE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]);
                    break;
                // Fifteen fixed entries with no flag checks: mostly pressures, plus the two
                // temperatures, oxygen and humidity.
                case MeasureValueSets.RAWMODE:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGHFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOWFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_EXTERNAL]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_AMBIENT]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_LOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_VACUUM]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HIGHPRESSURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.TEMPERATURE_PRINT]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.OXYGEN]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.HUMIDITY]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_HIGH]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF_LOW]);
                    break;
                // Each trigger set is a fixed, ungated pair of a flow and a pressure. Here it is
                // FLOW_HIGH with PRESSURE_HIGHFLOW; the low-flow set pairs FLOW_LOW with
                // PRESSURE_DIFF.
                case MeasureValueSets.TRIGGER_HIGHFLOW:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_HIGH]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_HIGHFLOW]);
                    break;
                case MeasureValueSets.TRIGGER_LOWFLOW:
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.FLOW_LOW]);
                    measValueSlctd.Add(this.m_measVal[MeasurementValueId.PRESSURE_DIFF]);
                    break;
            }
            // ToArray copies the list into a new typed array, so callers may reorder or drop items
            // without touching the table. The elements themselves are still the shared table
            // objects.
            return (MeasurementValue[])measValueSlctd.ToArray(typeof(MeasurementValue));
        }
        #endregion
    }
}
