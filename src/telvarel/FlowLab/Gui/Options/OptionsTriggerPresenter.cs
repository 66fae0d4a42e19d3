/*
 * Presents the trigger options page. It keeps the active trigger, the trigger mode and the
 * baseflow settings in memory, writes user edits to the device settings, and pushes device-side
 * changes back to the view. Each edit follows one path: a public handler updates the fields, a
 * Save method writes integers to the device settings, and an Update method refreshes the view. A
 * small state machine guards this cycle: Save and Load methods leave the state at ViewRequestSync,
 * Update methods push to the view only in that state, and the view's change detection is on only
 * while Ready.
 */
using System;
using System.Text;

using System.Windows.Forms;

using telvarel.FlowLab.Gui.Options;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui.Options
{
    public class OptionsTriggerPresenter : OptionsPresenterBase<OptionsTriggerViewIfc>
    {
        #region Constants
        /// <summary>
        /// Device settings hold values as integers in tenths. Dividing by this factor on save and
        /// multiplying by it on load converts between the two, so 2.5 is stored as 25 and read back
        /// as 2.5.
        /// </summary>
        private const float DEVICE_SCALE_FACTOR = 0.1f;
        #endregion

        #region Members
        /// <summary>
        /// Working copy of the trigger, which reads and writes its own device settings through
        /// LoadDeviceSettings and SaveDeviceSettings.
        /// </summary>
        private readonly TriggerConfig m_activeTrigger;
        
        private readonly MeasurementValueCollection m_measurementValueCollection;
        private readonly UnitCollection m_unitCollection;
        
        /// <summary>
        /// The baseflow value is held in m_baseflowUnit, while the device stores it in tenths of
        /// LPM, so every load and save converts between the two.
        /// </summary>
        private Unit m_baseflowUnit;
        private float m_baseflowValue;
        
        /// <summary>
        /// Set only by TrimStartValue and read by UpdateTrigger to pick the default unit used when
        /// converting the stored start value for display.
        /// </summary>
        private MeasurementValueId m_currentStartMeasurement;
        
        /// <summary>
        /// Starts as Loading, the enum's zero value; while Loading, SettingChanged ignores device
        /// notifications.
        /// </summary>
        private ViewState m_currentState;
        private MeasurementValueId m_currentStopMeasurement;
        
        private BaseFlowModeId m_baseflowMode;
        private TriggerModeId m_triggerMode;
        
        /// <summary>
        /// Units last chosen in the view for the start and stop values; SaveTrigger persists them
        /// per signal type, and LoadTrigger reads them back only on the initial load.
        /// </summary>
        private Unit m_lastTriggerStartUnit;
        private Unit m_lastTriggerStopUnit;

        #endregion

        #region Constructor
        public OptionsTriggerPresenter(OptionsTriggerViewIfc view)
            : base(view)
        {
            m_measurementValueCollection = MeasurementValueCollection.GetInstance();
            m_unitCollection = UnitCollection.getInstance();
            
            m_activeTrigger = new TriggerConfig();
            // The field already defaults to Loading, so this call finds no change and runs no exit
            // or enter handler.
            SetState(ViewState.Loading);
        }
        #endregion

        #region Model Observer
        /// <summary>
        /// Reacts to device setting changes by reloading the affected group and pushing it to the
        /// view; setting ViewRequestSync first lets the Update method refresh the view and end in
        /// Ready.
        /// </summary>
        public override void SettingChanged(object sender, string setting)
        {
            base.SettingChanged(sender,setting);

            if (m_currentState == ViewState.Loading)
                return;

            Console.WriteLine("Changed: " + setting);
                        
            switch (setting)
            {
                // A language change re-pushes the features, mode and source from the presenter's
                // fields without reading the device settings again.
                case "Language_ID":
                    m_view.UpdateDeviceSpecificFeatures(m_softwareFeatures);
                    m_view.UpdateTriggerMode(m_triggerMode);
                    m_view.UpdateTriggerSource((TriggerSourceId)m_activeTrigger.TriggerSource);
                    break;
                // Only the trigger mode is pushed to the view here, although LoadTriggerMode also
                // reloads the trigger and baseflow values.
                case "TriggerRespMode":
                    SetState(ViewState.ViewRequestSync);
                    LoadTriggerMode();
                    UpdateTriggerMode();
                    break;
                case "TriggerSource":
                case "TriggerStartSignal":
                case "TriggerStopSignal":
                case "TriggerStartValue":
                case "TriggerStopValue":
                case "TriggerStartEdge":
                case "TriggerStopEdge":
                case "TriggerDelay":
                    SetState(ViewState.ViewRequestSync);
                    LoadTrigger();
                    UpdateTrigger();
                    break;

                case "BaseflowValue":
                case "Baseflow_Unit_ID":
                case "BaseflowEnabled":
                    SetState(ViewState.ViewRequestSync);
                    LoadBaseflow();
                    UpdateBaseFlow();
                    break;
            }
        }
        #endregion

        #region View Observer
        /// <summary>
        /// Loads every group first, then pushes them to the view in one pass; UpdateView controls
        /// how the state carries over between groups.
        /// </summary>
        public override void ViewLoaded()
        {
            base.ViewLoaded();
            LoadView();
            UpdateView();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Clamps against max first and then min, so if max is below min the result is min. For
        /// example, max 100, min 0 and value 130 gives 100.
        /// </summary>
        private void TrimInLimits(float max, float min, ref float value)
        {
            if (value > max)
                value = max;
            if (value < min)
                value = min;
        }

        /// <summary>
        /// Flow selects a flow measurement and every other signal a pressure one; InternLf maps to
        /// the low-range measurements, and any other source to the high-range ones.
        /// </summary>
        private MeasurementValueId GetMeasurement(TriggerSourceId source, TriggerSignalId signal)
        {
            return (signal == TriggerSignalId.Flow) ? GetFlowMeasurement(source) : GetPressureMeasurement(source);
        }

        private MeasurementValueId GetPressureMeasurement(TriggerSourceId source)
        {
            return (source == TriggerSourceId.InternLf) ? 
                MeasurementValueId.PRESSURE_DIFF : MeasurementValueId.PRESSURE_HIGHFLOW;
        }

        private MeasurementValueId GetFlowMeasurement(TriggerSourceId source)
        {
            return (source == TriggerSourceId.InternLf) ? 
                MeasurementValueId.FLOW_LOW : MeasurementValueId.FLOW_HIGH;
        }

        /// <summary>
        /// LoadTriggerMode already loads the trigger and baseflow, so both are loaded twice; only
        /// the first LoadTrigger runs while Loading and reads the stored units.
        /// </summary>
        private void LoadView()
        {
            LoadTriggerMode();
            LoadTrigger();
            LoadBaseflow();
        }

        /// <summary>
        /// The false arguments put the state back to ViewRequestSync after each push, so the next
        /// Update still reaches the view; only the final UpdateBaseFlow ends in Ready and turns
        /// change detection on.
        /// </summary>
        private void UpdateView()
        {
            UpdateTriggerMode(false);
            UpdateTrigger(false);
            UpdateBaseFlow();
        }
        #endregion

        #region State Machine
        private enum ViewState
        {
            Loading,            
            ViewRequestSync,
            ViewSyncing,
            DeviceSyncing,
            Ready
        };

        /// <summary>
        /// Runs the exit and enter handlers only on a real transition, so setting the same state
        /// twice has no side effects.
        /// </summary>
        private void SetState(ViewState state)
        {
            if (m_currentState != state)
            {
                OnStateExit();
                m_currentState = state;
                OnStateEnter();
            }
        }
        
        /// <summary>
        /// Entering Ready turns on the view's change detection and leaving Ready turns it off, so
        /// it stays off during all loading, saving and view pushes.
        /// </summary>
        private void OnStateEnter()
        {
            switch (m_currentState)
            {
                case ViewState.Ready:
                    m_view.DetectUIChanges(true);
                    break;
            }
        }

        private void OnStateExit()
        {
            switch (m_currentState)
            {
                case ViewState.Ready:
                    m_view.DetectUIChanges(false);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Reads preset values from keys built as Default_ plus the trigger mode's name, for
        /// example Default_HighFreq. The preset baseflow value is in tenths of LPM, so the unit is
        /// forced to LPM. Everything is then saved, and UpdateView pushes all groups and ends in
        /// Ready.
        /// </summary>
        public void ResetTrigger()
        {
            SetState(ViewState.DeviceSyncing);

            string tPreset = "Default_" + m_triggerMode;
            m_activeTrigger.Reset(tPreset);
            m_baseflowMode = (BaseFlowModeId)m_deviceSettings.GetIntValue("BaseflowEnabled" + tPreset);
            m_baseflowValue = m_deviceSettings.GetIntValue("BaseflowValue" + tPreset) * DEVICE_SCALE_FACTOR;
            m_baseflowUnit = Unit.LPM;

            SetState(ViewState.ViewRequestSync);
            SaveTrigger();
            SaveBaseflow();
            UpdateView();
        }

        #region Trigger Mode Handler
        /// <summary>
        /// The warning is shown only as information; the new mode is saved and pushed either way.
        /// </summary>
        public void TriggerModeChanged(TriggerModeId newMode)
        {
            if (m_triggerMode == newMode)
                return;

            m_triggerMode = newMode;

            if (newMode == TriggerModeId.HighFreq
                && !m_softwareFeatures.TriggerDelayAvailable)
            {
                var message = m_resourceManager.GetString("TriggerDelayNotSupportedSaveMessage1") +
                                "\n\n" +
                              m_resourceManager.GetString("TriggerDelayNotSupportedSaveMessage2");
                var title = m_resourceManager.GetString("Triggerconfiguration");
                m_view.ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // SaveTriggerMode leaves the state at ViewRequestSync, so UpdateTriggerMode pushes the
            // mode and ends in Ready.
            SaveTriggerMode();
            UpdateTriggerMode();
        }

        /// <summary>
        /// Pushes only if a Save or Load left the state at ViewRequestSync. When resetViewRequest
        /// is false it returns to ViewRequestSync instead of Ready, so a following Update call can
        /// push as well.
        /// </summary>
        private void UpdateTriggerMode(bool resetViewRequest = true)
        {
            if (m_currentState == ViewState.ViewRequestSync)
            {
                SetState(ViewState.ViewSyncing);
                m_view.UpdateTriggerMode(m_triggerMode);
            }
            SetState((resetViewRequest) ? ViewState.Ready : ViewState.ViewRequestSync);
        }

        private void SaveTriggerMode()
        {
            SetState(ViewState.DeviceSyncing);

            m_deviceSettings.SetIntValue("TriggerRespMode", (int)m_triggerMode, true);

            SetState(ViewState.ViewRequestSync);
        }

        /// <summary>
        /// Besides the mode, reloads the trigger and baseflow values; LoadTrigger reads the stored
        /// units only while the state is still Loading.
        /// </summary>
        private void LoadTriggerMode()
        {
            m_triggerMode = (TriggerModeId)m_deviceSettings.GetIntValue("TriggerRespMode");
            LoadTrigger();
            SetState(ViewState.DeviceSyncing);
            LoadBaseflow();

            SetState(ViewState.ViewRequestSync);
        }
        #endregion

        #region Trigger Handler
        /// <summary>
        /// Changing the source changes which measurement GetMeasurement picks, but the stored start
        /// and stop values are saved unchanged.
        /// </summary>
        public void TriggerSourceChanged(TriggerSourceId source)
        {
            if (m_activeTrigger.TriggerSource == (int)source)
                return;

            m_activeTrigger.TriggerSource = (int)source;
            SaveTrigger();
            UpdateTrigger();
        }

        /// <summary>
        /// The value is clamped and converted using the unit stored before this call. The passed
        /// unit replaces that unit afterwards and is then used by UpdateTrigger to display the
        /// stored value.
        /// </summary>
        public void TriggerStartConditionChanged(TriggerSignalId signal, float value, Unit unit, TriggerSlopeId edge)
        {
            m_activeTrigger.TriggerStartSignal = (int)signal;
            m_activeTrigger.TriggerStartEdge = (int)edge;
            
            m_activeTrigger.TriggerStartValue = TrimStartValue(value, m_lastTriggerStartUnit);
            
            m_lastTriggerStartUnit = unit;
            SaveTrigger();
            UpdateTrigger();
        }

        /// <summary>
        /// Clamps the value to the measurement's range in the given unit, scales it to tenths,
        /// converts it to the measurement's default unit and rounds to an integer; 5.0 in the
        /// default unit gives 50. It also records the chosen measurement for UpdateTrigger.
        /// </summary>
        private int TrimStartValue(float value, Unit unit)
        {
            m_currentStartMeasurement = GetMeasurement((TriggerSourceId) m_activeTrigger.TriggerSource, (TriggerSignalId) m_activeTrigger.TriggerStartSignal);
            float tMax = m_measurementValueCollection.GetMeasVal(m_currentStartMeasurement).GetMaxRange(unit);
            float tMin = m_measurementValueCollection.GetMeasVal(m_currentStartMeasurement).GetMinRange(unit);
            TrimInLimits(tMax, tMin, ref value);

            return (int)GuiHelper.getEuroRound(m_unitCollection.ConvertUnit(unit,
                    m_unitCollection.GetDefaultUnit(m_currentStartMeasurement), (value / DEVICE_SCALE_FACTOR)), 0);
        }

        public void TriggerStopConditionChanged(TriggerSignalId startTrigger, float value, Unit unit, TriggerSlopeId edge)
        {
            m_activeTrigger.TriggerStopSignal = (int)startTrigger;
            m_activeTrigger.TriggerStopEdge = (int)edge;
            m_activeTrigger.TriggerStopValue = TrimStopValue(value, m_lastTriggerStopUnit);
            
            m_lastTriggerStopUnit = unit;
            SaveTrigger();
            UpdateTrigger();
        }

        /// <summary>
        /// Works like TrimStartValue for the stop signal and records m_currentStopMeasurement.
        /// </summary>
        private int TrimStopValue(float value, Unit unit)
        {
            m_currentStopMeasurement = GetMeasurement((TriggerSourceId) m_activeTrigger.TriggerSource,
                (TriggerSignalId) m_activeTrigger.TriggerStopSignal);
            
            float tMax = m_measurementValueCollection.GetMeasVal(m_currentStopMeasurement).GetMaxRange(unit);
            float tMin = m_measurementValueCollection.GetMeasVal(m_currentStopMeasurement).GetMinRange(unit);
            
            TrimInLimits(tMax,tMin,ref value);

            return (int)GuiHelper.getEuroRound(m_unitCollection.ConvertUnit(unit,
                m_unitCollection.GetDefaultUnit(m_currentStopMeasurement),
                (value / DEVICE_SCALE_FACTOR)), 0);

        }

        /// <summary>
        /// The check compares against the stored integer delay, so re-sending the current value
        /// does nothing. The value is clamped to 10..120 and snapped to a multiple of 5: 37 gives
        /// 37/5 = 7.4, rounded to 7, and is stored as 35.
        /// </summary>
        public void TriggerDelayChanged(float value)
        {
            if (Math.Abs(m_activeTrigger.TriggerDelay - value) < 0.001)
                return;

            TrimInLimits(120, 10, ref value);
            m_activeTrigger.TriggerDelay = (int)GuiHelper.getEuroRound(value / 5, 0) * 5;

            SaveTrigger();
            UpdateTrigger();
        }
        
        private void LoadTrigger()
        {
            // The Loading check must be read before SetState, because the state never returns to
            // Loading afterwards.
            bool tInitialLoad = m_currentState == ViewState.Loading;
            SetState(ViewState.DeviceSyncing);
            m_activeTrigger.LoadDeviceSettings();

            if (tInitialLoad)
            {
                // Signals other than Flow or Press leave the stored unit unchanged.
                switch (m_activeTrigger.TriggerStartSignal)
                {
                    case (int)TriggerSignalId.Flow:
                        m_lastTriggerStartUnit = (Unit)m_deviceSettings.GetIntValue("TriggerStart_FlowUnit_ID");
                        break;
                    case (int)TriggerSignalId.Press:
                        m_lastTriggerStartUnit = (Unit)m_deviceSettings.GetIntValue("TriggerStart_PressureUnit_ID");
                        break;
                }
                switch (m_activeTrigger.TriggerStopSignal)
                {
                    case (int)TriggerSignalId.Flow:
                        m_lastTriggerStopUnit = (Unit)m_deviceSettings.GetIntValue("TriggerStop_FlowUnit_ID");
                        break;
                    case (int)TriggerSignalId.Press:
                        m_lastTriggerStopUnit = (Unit)m_deviceSettings.GetIntValue("TriggerStop_PressureUnit_ID");
                        break;
                }
            }

            SetState(ViewState.ViewRequestSync);
        }

        /// <summary>
        /// Each unit is saved under a flow or pressure key that matches the current signal, so each
        /// signal type keeps its own last unit.
        /// </summary>
        private void SaveTrigger()
        {
            SetState(ViewState.DeviceSyncing);

            switch (m_activeTrigger.TriggerStartSignal)
            {
                case (int) TriggerSignalId.Flow:
                    m_deviceSettings.SetIntValue("TriggerStart_FlowUnit_ID", (int) m_lastTriggerStartUnit, false);
                    break;
                case (int) TriggerSignalId.Press:
                    m_deviceSettings.SetIntValue("TriggerStart_PressureUnit_ID", (int) m_lastTriggerStartUnit, false);
                    break;
            }

            switch (m_activeTrigger.TriggerStopSignal)
            {
                case (int)TriggerSignalId.Flow:
                    m_deviceSettings.SetIntValue("TriggerStop_FlowUnit_ID", (int)m_lastTriggerStopUnit, false);
                    break;
                case (int)TriggerSignalId.Press:
                    m_deviceSettings.SetIntValue("TriggerStop_PressureUnit_ID", (int)m_lastTriggerStopUnit, false);
                    break;
            }
            
            m_activeTrigger.SaveDeviceSettings();

            SetState(ViewState.ViewRequestSync);
        }

        /// <summary>
        /// Converts the stored tenths in the default unit back to the user's unit: 50 times 0.1
        /// gives 5.0, which is then converted to m_lastTriggerStartUnit. This relies on the
        /// measurement fields last set by the Trim methods.
        /// </summary>
        private void UpdateTrigger(bool resetViewRequest = true)
        {
            if (m_currentState == ViewState.ViewRequestSync)
            {
                SetState(ViewState.ViewSyncing);

                m_view.UpdateTriggerSource((TriggerSourceId)m_activeTrigger.TriggerSource);

                float tStartValue = m_unitCollection.ConvertUnit(
                    m_unitCollection.GetDefaultUnit(m_currentStartMeasurement),
                    m_lastTriggerStartUnit,
                    m_activeTrigger.TriggerStartValue * DEVICE_SCALE_FACTOR);

                m_view.UpdateStartCondition(
                    (TriggerSignalId)m_activeTrigger.TriggerStartSignal, 
                    tStartValue,
                    m_lastTriggerStartUnit,
                    (TriggerSlopeId)m_activeTrigger.TriggerStartEdge,
                    m_currentStartMeasurement
                    );


                float tStopValue = m_unitCollection.ConvertUnit(
                    m_unitCollection.GetDefaultUnit(m_currentStopMeasurement),
                    m_lastTriggerStopUnit,
                    m_activeTrigger.TriggerStopValue * DEVICE_SCALE_FACTOR);

                m_view.UpdateStopCondition(
                    (TriggerSignalId)m_activeTrigger.TriggerStopSignal,
                    tStopValue,
                    m_lastTriggerStopUnit,
                    (TriggerSlopeId)m_activeTrigger.TriggerStopEdge,
                    m_currentStopMeasurement
                    );


                m_view.UpdateTriggerDelay(m_activeTrigger.TriggerDelay);
            }

            SetState((resetViewRequest) ? ViewState.Ready : ViewState.ViewRequestSync);
        }
        #endregion

        #region Baseflow Handler
        /// <summary>
        /// The limits come from the high-range flow measurement in the current baseflow unit,
        /// whatever the trigger source is.
        /// </summary>
        public void TriggerBaseFlowValueChanged(float value)
        {
            if (Math.Abs(m_baseflowValue - value) < 0.001)
                return;

            float tMax = m_measurementValueCollection.GetMeasVal(MeasurementValueId.FLOW_HIGH).GetMaxRange(m_baseflowUnit);
            float tMin = m_measurementValueCollection.GetMeasVal(MeasurementValueId.FLOW_HIGH).GetMinRange(m_baseflowUnit);

            TrimInLimits(tMax, tMin, ref value);

            m_baseflowValue = value;

            SaveBaseflow();
            UpdateBaseFlow();
        }

        /// <summary>
        /// Re-expresses the held value in the new unit, so the same physical flow stays selected.
        /// </summary>
        public void TriggerBaseFlowUnitChanged(Unit unit)
        {
            if (m_baseflowUnit == unit)
                return;

            m_baseflowValue = m_unitCollection.ConvertUnit(m_baseflowUnit, unit, m_baseflowValue);
            m_baseflowUnit = unit;

            SaveBaseflow();
            UpdateBaseFlow();
        }

        public void TriggerBaseFlowModeChanged(BaseFlowModeId baseflowMode)
        {
            if (m_baseflowMode == baseflowMode)
                return;

            m_baseflowMode = baseflowMode;
            SaveBaseflow();
            UpdateBaseFlow();
        }

        /// <summary>
        /// Stores the value as an integer in tenths of LPM regardless of the display unit, so 2.5
        /// LPM becomes 25. The unit is stored separately so LoadBaseflow can convert back.
        /// </summary>
        private void SaveBaseflow()
        {
            SetState(ViewState.DeviceSyncing);

            int tValue = (int)GuiHelper.getEuroRound(m_unitCollection.ConvertUnit(m_baseflowUnit, Unit.LPM, m_baseflowValue / DEVICE_SCALE_FACTOR), 0);
            m_deviceSettings.SetIntValue("BaseflowValue", tValue, false);
            m_deviceSettings.SetIntValue("Baseflow_Unit_ID", (int)m_baseflowUnit, false);
            m_deviceSettings.SetIntValue("BaseflowEnabled", (int)m_baseflowMode, false);

            // Notifies listeners under the BaseflowEnabled key only after all three values are
            // written.
            m_deviceSettings.NotifySettingListener("BaseflowEnabled");

            SetState(ViewState.ViewRequestSync);
        }

        /// <summary>
        /// Same push-and-finish pattern as UpdateTriggerMode, for the baseflow mode, value and
        /// unit.
        /// </summary>
        private void UpdateBaseFlow(bool resetViewRequest = true)
        {
            if (m_currentState == ViewState.ViewRequestSync)
            {
                SetState(ViewState.ViewSyncing);
                m_view.UpdateBaseflow(m_baseflowMode, m_baseflowValue, m_baseflowUnit);
            }
            SetState((resetViewRequest) ? ViewState.Ready : ViewState.ViewRequestSync);
        }

        /// <summary>
        /// Reverses SaveBaseflow: 25 tenths become 2.5 LPM, which is then converted to the stored
        /// unit.
        /// </summary>
        private void LoadBaseflow()
        {
            SetState(ViewState.DeviceSyncing);

            m_baseflowMode = (BaseFlowModeId)m_deviceSettings.GetIntValue("BaseflowEnabled");
            m_baseflowUnit = (Unit)m_deviceSettings.GetIntValue("Baseflow_Unit_ID");
            
            int tValue = m_deviceSettings.GetIntValue("BaseflowValue");
            m_baseflowValue = m_unitCollection.ConvertUnit(Unit.LPM, m_baseflowUnit, tValue * DEVICE_SCALE_FACTOR);

            SetState(ViewState.ViewRequestSync);
        }
        #endregion
    }
}
