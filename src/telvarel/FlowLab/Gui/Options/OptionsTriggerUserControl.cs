/*
 * A trigger options page lets the user set respiratory mode, trigger source, start and stop
 * conditions, delay and baseflow. Public view-interface methods write state into the controls, and
 * control handlers report user edits back through Presenter methods. DetectUIChanges attaches or
 * detaches all of those handlers as one set, so control writes made while they are detached raise
 * no presenter calls. The start and stop rows share one signal list per source class, and each
 * row's unit list is rebuilt whenever its signal changes. A subscription to the device proxy
 * singleton switches the auto-trigger and baseflow controls between two layouts by device type.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Telerik.WinControls.UI;

using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Options;
using telvarel.FlowLab.Gui.Options.Trigger;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options {
    /// <summary>
    /// UserControl to configure the trigger mechanismn of the ventilator simulation.
    /// </summary>
    public class OptionsTriggerUserControl : BaseUserControlView<OptionsTriggerPresenter>, OptionsTriggerViewIfc {
        /// <summary>
        /// Shared unit lookup obtained from its singleton. It turns Unit ids into display strings
        /// and numeric format strings and back, and supplies the unit list for each measurement
        /// value type.
        /// </summary>
        private readonly UnitCollection m_unitCollection;
        /// <summary>
        /// Shared measurement lookup from its singleton; it supplies the set of measurement values
        /// offered as start and stop signals for each source class.
        /// </summary>
        private readonly MeasurementValueCollection m_measurementCollection;

        /// <summary>
        /// Builds the controls, then seeds them with internal low flow as source, rising slopes and
        /// flow as the signal for both conditions. No control handler is attached here, since that
        /// happens only through DetectUIChanges(true), so these writes reach no presenter method.
        /// </summary>
        public OptionsTriggerUserControl() {
            InitializeComponent();

            // Both lookups must be assigned before the Update calls below, which all read them.
            m_unitCollection = UnitCollection.getInstance();
            m_measurementCollection = MeasurementValueCollection.GetInstance();

            // initialize inmanan starting value
            RB_Volume_Starttrigger_PosSlope.IsChecked = true;
            RB_Volume_Stoptrigger_PosSlope.IsChecked = true;

            // The source combo has no items yet, because UpdateSourceList runs only from
            // UpdateDeviceSpecificFeatures. The effects that matter here are the tooltips, the
            // filling of both signal lists with the low-flow set and the layout of the start row.
            UpdateTriggerSource(TriggerSourceId.InternLf);

            UpdateStartSignal(TriggerSignalId.Flow);
            // UpdateStartStopSignalList has already selected the first signal, so if Flow is that
            // index UpdateStartSignal skips its own unit-list rebuild. This line fills the unit
            // combo in either case, and it requires a selected signal for the cast to be non-null.
            UpdateUnitList(CB_Volume_StartTrigger_Unit, ((TriggerSignalValue)CB_Volume_StartTrigger_MeasVal.SelectedItem).MeasValType);

            UpdateStopSignal(TriggerSignalId.Flow);
            UpdateUnitList(CB_Volume_StopTrigger_Unit, ((TriggerSignalValue)CB_Volume_StopTrigger_MeasVal.SelectedItem).MeasValType);

            // Subscribes to agent changes on the proxy singleton; Dispose removes this handler
            // again.
            DeviceProxy.GetInstance().DeviceAgentChanged += OptionsTriggerUserControl_DeviceAgentChanged;
        }

        /// <summary>
        /// Runs on every agent switch to re-evaluate which controls the current device type shows;
        /// the old and new agent arguments are not used.
        /// </summary>
        private void OptionsTriggerUserControl_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent) {
            updateAutoTriggerVisibility();
            updateBaseflowOptions();
        }

        /// <summary>
        /// The auto-trigger mode radio is shown only for the one device type checked here and
        /// hidden for every other type.
        /// </summary>
        private void updateAutoTriggerVisibility() {
            if (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro) {
                RB_Trigger_RespMode_AutoTrigger.Visible = true;
            } else {
                RB_Trigger_RespMode_AutoTrigger.Visible = false;
            }
        }

        /// <summary>
        /// Two alternative baseflow inputs sit at the same place in the panel. For the checked
        /// device type the three radios (off, baseflow, leakage estimation) are shown and the
        /// checkbox is hidden, and for all other types it is the reverse, so exactly one input
        /// style is visible.
        /// </summary>
        private void updateBaseflowOptions() {
            if (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro) {
                RB_Trigger_Baseflow_Off.Visible = true;
                RB_Trigger_Baseflow_Baseflow.Visible = true;
                RB_Trigger_Baseflow_LeakageEstimation.Visible = true;
                CKB_Baseflow_Enabled.Visible = false;
            } else {
                RB_Trigger_Baseflow_Off.Visible = false;
                RB_Trigger_Baseflow_Baseflow.Visible = false;
                RB_Trigger_Baseflow_LeakageEstimation.Visible = false;
                CKB_Baseflow_Enabled.Visible = true;
            }
        }

        #region Window overriden methods
        /// <summary>
        /// Called by the base view to create its presenter, passing this control as the view.
        /// </summary>
        protected override OptionsTriggerPresenter InitializePresenter() {
            return new OptionsTriggerPresenter(this);
        }

        #endregion

        #region OptionsTriggerViewIfc Impl.
        /// <summary>
        /// Attaches (true) or detaches (false) every control handler as one set, and both branches
        /// must list the same handlers, or one would be left attached or added twice. Calling with
        /// true twice in a row attaches each handler a second time.
        /// </summary>
        public void DetectUIChanges(bool enable) {
            if (enable) {
                // The baseflow value is reported only when the box loses focus, while its unit is
                // reported as soon as the selection changes.
                TB_Baseflow.Leave += (TB_Baseflow_Leave);

                CB_Volume_StopTrigger_MeasVal.SelectedIndexChanged += CB_Volume_StopTrigger_MeasVal_SelectedIndexChanged;
                CB_Volume_StopTrigger_Unit.SelectedIndexChanged += CB_Volume_StopTrigger_Unit_SelectedIndexChanged;
                TB_Volume_StopTriggerValue.Leave += TB_Volume_StopTriggerValue_Leave;
                this.RB_Volume_Stoptrigger_PosSlope.ToggleStateChanged += RB_Volume_Stoptrigger_ToggleStateChanged;

                this.TB_Volume_StartTriggerValue.Leave += TB_Volume_StartTriggerValue_Leave;
                this.CB_Volume_StartTrigger_Unit.SelectedIndexChanged += CB_Volume_StartTrigger_Unit_SelectedIndexChanged;
                this.RB_Volume_Starttrigger_PosSlope.ToggleStateChanged += RB_Volume_Starttrigger_ToggleStateChanged;

                // Enter in these boxes is turned into Tab by TB_KeyPress, so the Leave handlers
                // commit the typed value.
                this.TB_Volume_StartTriggerValue.KeyPress += TB_KeyPress;
                this.TB_Volume_StopTriggerValue.KeyPress += TB_KeyPress;
                
                // The start-row signal handler; it behaves like the stop row's
                // CB_Volume_StopTrigger_MeasVal handler despite the differing name.
                CB_Volume_StartTrigger_MeasVal.SelectedIndexChanged += CB_Trigger_StartTrigger_MeasVal_SelectedIndexChanged;
                CB_Trigger_TriggerSource.SelectedIndexChanged += CB_Trigger_TriggerSource_SelectedIndexChanged;
                TB_Trigger_Delay.KeyPress += TB_KeyPress;
                TB_Trigger_Delay.Leave += TB_Trigger_Delay_Leave;
                CKB_Baseflow_Enabled.ToggleStateChanged += CKB_Baseflow_Enabled_ToggleStateChanged;
                RB_Trigger_Baseflow_Off.ToggleStateChanged += RB_Trigger_Baseflow_Off_ToggleStateChanged;
                RB_Trigger_Baseflow_Baseflow.ToggleStateChanged += RB_Trigger_Baseflow_Baseflow_ToggleStateChanged;
                RB_Trigger_Baseflow_LeakageEstimation.ToggleStateChanged += RB_Trigger_Baseflow_LeakageEstimation_ToggleStateChanged;
                TB_Baseflow.KeyPress += TB_KeyPress;
                CB_Baseflow.SelectedIndexChanged += CB_Baseflow_SelectedIndexChanged;
                B_Trigger_Reset.Click += B_Trigger_Reset_Click;
                RB_Trigger_RespMode_HighFreq.ToggleStateChanged += RB_Trigger_RespMode_HighFreq_ToggleStateChanged;

                RB_Trigger_RespMode_Adult.ToggleStateChanged += RB_Trigger_RespMode_Adult_ToggleStateChanged;
                RB_Trigger_RespMode_Pediatric.ToggleStateChanged += RB_Trigger_RespMode_Pediatric_ToggleStateChanged;
                RB_Trigger_RespMode_AutoTrigger.ToggleStateChanged += RB_Trigger_RespMode_AutoTrigger_ToggleStateChanged;
            } else {
                TB_Baseflow.Leave -= (TB_Baseflow_Leave);

                CB_Volume_StopTrigger_MeasVal.SelectedIndexChanged -= CB_Volume_StopTrigger_MeasVal_SelectedIndexChanged;
                CB_Volume_StopTrigger_Unit.SelectedIndexChanged -= CB_Volume_StopTrigger_Unit_SelectedIndexChanged;
                TB_Volume_StopTriggerValue.Leave -= TB_Volume_StopTriggerValue_Leave;
                this.RB_Volume_Stoptrigger_PosSlope.ToggleStateChanged -= RB_Volume_Stoptrigger_ToggleStateChanged;

                this.TB_Volume_StartTriggerValue.Leave -= TB_Volume_StartTriggerValue_Leave;
                this.CB_Volume_StartTrigger_Unit.SelectedIndexChanged -= CB_Volume_StartTrigger_Unit_SelectedIndexChanged;
                this.RB_Volume_Starttrigger_PosSlope.ToggleStateChanged -= RB_Volume_Starttrigger_ToggleStateChanged;

                this.TB_Volume_StartTriggerValue.KeyPress -= TB_KeyPress;
                this.TB_Volume_StopTriggerValue.KeyPress -= TB_KeyPress;

                CB_Volume_StartTrigger_MeasVal.SelectedIndexChanged -= CB_Trigger_StartTrigger_MeasVal_SelectedIndexChanged;
                CB_Trigger_TriggerSource.SelectedIndexChanged -= CB_Trigger_TriggerSource_SelectedIndexChanged;
                TB_Trigger_Delay.KeyPress -= TB_KeyPress;
                TB_Trigger_Delay.Leave -= TB_Trigger_Delay_Leave;
                CKB_Baseflow_Enabled.ToggleStateChanged -= CKB_Baseflow_Enabled_ToggleStateChanged;
                RB_Trigger_Baseflow_Off.ToggleStateChanged -= RB_Trigger_Baseflow_Off_ToggleStateChanged;
                RB_Trigger_Baseflow_Baseflow.ToggleStateChanged -= RB_Trigger_Baseflow_Baseflow_ToggleStateChanged;
                RB_Trigger_Baseflow_LeakageEstimation.ToggleStateChanged -= RB_Trigger_Baseflow_LeakageEstimation_ToggleStateChanged;
                TB_Baseflow.KeyPress -= TB_KeyPress;
                CB_Baseflow.SelectedIndexChanged -= CB_Baseflow_SelectedIndexChanged;
                B_Trigger_Reset.Click -= B_Trigger_Reset_Click;
                RB_Trigger_RespMode_HighFreq.ToggleStateChanged -= RB_Trigger_RespMode_HighFreq_ToggleStateChanged;

                RB_Trigger_RespMode_Adult.ToggleStateChanged -= RB_Trigger_RespMode_Adult_ToggleStateChanged;
                RB_Trigger_RespMode_Pediatric.ToggleStateChanged -= RB_Trigger_RespMode_Pediatric_ToggleStateChanged;
                RB_Trigger_RespMode_AutoTrigger.ToggleStateChanged -= RB_Trigger_RespMode_AutoTrigger_ToggleStateChanged;
            }
        }

        /// <summary>
        /// A radio turning off also raises ToggleStateChanged, so only the On state is forwarded,
        /// and one user click gives one presenter call.
        /// </summary>
        private void RB_Trigger_Baseflow_LeakageEstimation_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (RB_Trigger_Baseflow_LeakageEstimation.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerBaseFlowModeChanged(BaseFlowModeId.LeakageEstimation);
            }
        }

        /// <summary>
        /// Same On-only filter, reporting baseflow mode.
        /// </summary>
        private void RB_Trigger_Baseflow_Baseflow_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (RB_Trigger_Baseflow_Baseflow.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerBaseFlowModeChanged(BaseFlowModeId.BaseFlow);
            }
        }

        /// <summary>
        /// Same On-only filter, reporting that baseflow is off.
        /// </summary>
        private void RB_Trigger_Baseflow_Off_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (RB_Trigger_Baseflow_Off.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerBaseFlowModeChanged(BaseFlowModeId.Off);
            }
        }

        /// <summary>
        /// Localizes captions through resource keys and rebuilds the baseflow unit list from the
        /// high-flow units. The first unit is preselected, so that set must not be empty, and while
        /// handlers are attached this selection also reaches TriggerBaseFlowUnitChanged.
        /// </summary>
        public void LoadStrings(SoftwareFeatureAvailability softwareFeatures) {
            GB_Trigger_RespMode.Text = m_resourceManager.GetString("RespiratoryMode");
            GB_Trigger_Details.Text = m_resourceManager.GetString("TriggerDetails");
            LB_Trigger_TriggerSource.Text = m_resourceManager.GetString("Triggersource");
            LB_Trigger_Start.Text = m_resourceManager.GetString("StartCondition");
            LB_Trigger_Stop.Text = m_resourceManager.GetString("StopCondition");
            LB_Trigger_Delay.Text = m_resourceManager.GetString("Delay");
            LB_Trigger_DelayUnit.Text = m_resourceManager.GetString("Msec");
            LB_Trigger_Baseflow.Text = m_resourceManager.GetString("Baseflow");
            B_Trigger_Reset.Text = m_resourceManager.GetString("ResetTriggerSettings");
            // The reset button's tooltip carries the longer description text.
            toolTip1.SetToolTip(B_Trigger_Reset, m_resourceManager.GetString("ResetTriggerSettingsDetail"));

            RB_Trigger_Baseflow_Off.Text = m_resourceManager.GetString("Off");
            RB_Trigger_Baseflow_Baseflow.Text = m_resourceManager.GetString("Baseflow");
            RB_Trigger_Baseflow_LeakageEstimation.Text = m_resourceManager.GetString("LeakageEstimation");

            RB_Trigger_RespMode_Adult.Text = m_resourceManager.GetString("Adult");
            RB_Trigger_RespMode_Pediatric.Text = m_resourceManager.GetString("Pediatric");
            RB_Trigger_RespMode_HighFreq.Text = m_resourceManager.GetString("HighFrequency");

            RB_Volume_Starttrigger_PosSlope.Text = m_resourceManager.GetString("Positive slope");
            RB_Volume_Starttrigger_NegSlope.Text = m_resourceManager.GetString("Negative slope");

            RB_Volume_Stoptrigger_PosSlope.Text = m_resourceManager.GetString("Positive slope");
            RB_Volume_Stoptrigger_NegSlope.Text = m_resourceManager.GetString("Negative slope");

            CKB_Baseflow_Enabled.Text = m_resourceManager.GetString("Enabled");
            // Clear also drops the current selection before the new unit set goes in.
            CB_Baseflow.Items.Clear();
            String[] baseflowUnits = m_unitCollection.GetUnitStringSet(MeasurementValueId.FLOW_HIGH);
            CB_Baseflow.Items.AddRange(baseflowUnits);
            CB_Baseflow.SelectedItem = baseflowUnits[0];
        }

        /// <summary>
        /// Enables or disables all three delay controls together from the feature flags, then
        /// rebuilds the source list with or without the low-flow sources.
        /// </summary>
        public void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures) {
            this.P_Trigger_Delay.Enabled = softwareFeatures.TriggerDelayAvailable;
            this.TB_Trigger_Delay.Enabled = softwareFeatures.TriggerDelayAvailable;
            this.LB_Trigger_DelayUnit.Enabled = softwareFeatures.TriggerDelayAvailable;

            UpdateSourceList(softwareFeatures.TriggerSourceFlowLowAvailable);
        }

        /// <summary>
        /// Rebuilds the source combo in the fixed order internal high, internal low, external high,
        /// external low, leaving out both low-flow entries when isFlowLowAvailable is false.
        /// Example: with internal low flow selected and low flow becoming unavailable, the list
        /// becomes internal high and external high, and the selection falls back to internal high.
        /// </summary>
        private void UpdateSourceList(bool isFlowLowAvailable = true) {
            // Captured before Clear, which discards the selection.
            object selectedItem = this.CB_Trigger_TriggerSource.SelectedItem;
            CB_Trigger_TriggerSource.Items.Clear();
            CB_Trigger_TriggerSource.Items.Add(GetStringFromTriggerSource(TriggerSourceId.InternHf));
            if (isFlowLowAvailable) {
                CB_Trigger_TriggerSource.Items.Add(GetStringFromTriggerSource(TriggerSourceId.InternLf));                
            }
            CB_Trigger_TriggerSource.Items.Add(GetStringFromTriggerSource(TriggerSourceId.ExternHf));
            if (isFlowLowAvailable) {
                CB_Trigger_TriggerSource.Items.Add(GetStringFromTriggerSource(TriggerSourceId.ExternLf));
            }

            // Items hold localized strings, so Contains compares display text. While handlers are
            // attached, the resulting selection change is reported as a source change.
            if (selectedItem != null && CB_Trigger_TriggerSource.Items.Contains(selectedItem)) {
                CB_Trigger_TriggerSource.SelectedItem = selectedItem;
            } else {
                CB_Trigger_TriggerSource.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Maps a source id to its localized display text. GetTriggerSourceFromText uses the same
        /// four resource keys for the reverse mapping, so the two must stay in step.
        /// </summary>
        private string GetStringFromTriggerSource(TriggerSourceId signal) {
            switch (signal) {
                case TriggerSourceId.InternHf:
                    return m_resourceManager.GetString("InternalHighFlow");
                case TriggerSourceId.InternLf:
                    return m_resourceManager.GetString("InternalLowFlow");
                case TriggerSourceId.ExternHf:
                    return m_resourceManager.GetString("ExternalHighFlow");
                case TriggerSourceId.ExternLf:
                    return m_resourceManager.GetString("ExternalLowFlow");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Checks the radio for the given mode, and a mode without a case leaves the selection as
        /// it is. Setting IsChecked raises the radio's handler if handlers are attached.
        /// </summary>
        public void UpdateTriggerMode(TriggerModeId mode) {
            switch (mode) {
                case TriggerModeId.Adult:
                    RB_Trigger_RespMode_Adult.IsChecked = true;
                    break;
                case TriggerModeId.Pediatric:
                    RB_Trigger_RespMode_Pediatric.IsChecked = true;
                    break;
                case TriggerModeId.HighFreq:
                    RB_Trigger_RespMode_HighFreq.IsChecked = true;
                    break;
                case TriggerModeId.AutoTrigger:
                    RB_Trigger_RespMode_AutoTrigger.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Selects the source text, sets the matching description tooltip on both the combo and the
        /// info image, and reloads the start and stop signal lists with the high-flow or low-flow
        /// set. External sources hide the start row's signal, value and unit and the whole stop
        /// panel, leaving only the start slope choice.
        /// </summary>
        public void UpdateTriggerSource(TriggerSourceId source) {
            bool isValveControlledSource = true;

            CB_Trigger_TriggerSource.SelectedItem = GetStringFromTriggerSource(source);
            switch (source) {
                case TriggerSourceId.InternHf:
                    toolTip1.SetToolTip(CB_Trigger_TriggerSource, m_resourceManager.GetString("TriggerSourceInternHfDescription"));
                    toolTip1.SetToolTip(picTriggerSourceDescription, m_resourceManager.GetString("TriggerSourceInternHfDescription"));
                    // Internal and external high flow share one signal set, and both low-flow
                    // sources share the other.
                    UpdateStartStopSignalList(MeasureValueSets.TRIGGER_HIGHFLOW);
                    break;
                case TriggerSourceId.InternLf:
                    toolTip1.SetToolTip(CB_Trigger_TriggerSource, m_resourceManager.GetString("TriggerSourceInternLfDescription"));
                    toolTip1.SetToolTip(picTriggerSourceDescription, m_resourceManager.GetString("TriggerSourceInternLfDescription"));
                    UpdateStartStopSignalList(MeasureValueSets.TRIGGER_LOWFLOW);
                    break;
                case TriggerSourceId.ExternHf:
                    toolTip1.SetToolTip(CB_Trigger_TriggerSource, m_resourceManager.GetString("TriggerSourceExternHfDescription"));
                    toolTip1.SetToolTip(picTriggerSourceDescription, m_resourceManager.GetString("TriggerSourceExternHfDescription"));
                    UpdateStartStopSignalList(MeasureValueSets.TRIGGER_HIGHFLOW);
                    isValveControlledSource = false;
                    break;
                case TriggerSourceId.ExternLf:
                    toolTip1.SetToolTip(CB_Trigger_TriggerSource, m_resourceManager.GetString("TriggerSourceExternLfDescription"));
                    toolTip1.SetToolTip(picTriggerSourceDescription, m_resourceManager.GetString("TriggerSourceExternLfDescription"));
                    UpdateStartStopSignalList(MeasureValueSets.TRIGGER_LOWFLOW);
                    isValveControlledSource = false;
                    break;
            }

            // An id without a case leaves the flag true, so the full layout with all inputs is
            // shown.
            CB_Volume_StartTrigger_MeasVal.Visible = isValveControlledSource;
            TB_Volume_StartTriggerValue.Visible = isValveControlledSource;
            CB_Volume_StartTrigger_Unit.Visible = isValveControlledSource;

            P_Trigger_Stop.Visible = isValveControlledSource;
            
            // With all inputs visible, the start slope radios line up with the stop slope radios.
            // Otherwise they move left into the place of the hidden signal combo.
            if (isValveControlledSource) {
                RB_Volume_Starttrigger_NegSlope.Left = RB_Volume_Stoptrigger_NegSlope.Left;
                RB_Volume_Starttrigger_PosSlope.Left = RB_Volume_Stoptrigger_PosSlope.Left;
            } else {
                RB_Volume_Starttrigger_NegSlope.Left = this.CB_Volume_StartTrigger_MeasVal.Left;
                RB_Volume_Starttrigger_PosSlope.Left = this.CB_Volume_StartTrigger_MeasVal.Left;
            }
        }

        /// <summary>
        /// Builds one TriggerSignalValue per measurement in the set and loads the same array into
        /// both signal combos, so index i names the same signal in both rows. Previous selections
        /// are reapplied when present, otherwise the first signal is chosen, which needs a
        /// non-empty set.
        /// </summary>
        private void UpdateStartStopSignalList(MeasureValueSets set) {
            MeasurementValue[] mVals = m_measurementCollection.GetMeasureValueSet(set);
            TriggerSignalValue[] triggerSignals = new TriggerSignalValue[mVals.Length];
            for (int i = 0; i < mVals.Length; i++) {
                triggerSignals[i] = new TriggerSignalValue(mVals[i].MeasValType);
            }

            // Read before Clear, which discards the selection.
            TriggerSignalValue oldStartSignal = (TriggerSignalValue)CB_Volume_StartTrigger_MeasVal.SelectedItem;
            TriggerSignalValue oldStopSignal = (TriggerSignalValue)CB_Volume_StopTrigger_MeasVal.SelectedItem;

            CB_Volume_StartTrigger_MeasVal.Items.Clear();
            CB_Volume_StopTrigger_MeasVal.Items.Clear();

            // AddRange takes object[], and array covariance allows this cast without copying
            // elements.
            CB_Volume_StartTrigger_MeasVal.Items.AddRange((object[])triggerSignals);
            CB_Volume_StopTrigger_MeasVal.Items.AddRange((object[])triggerSignals);

            CB_Volume_StartTrigger_MeasVal.SelectedItem = oldStartSignal ?? triggerSignals[0];
            CB_Volume_StopTrigger_MeasVal.SelectedItem = oldStopSignal ?? triggerSignals[0];
        }

        /// <summary>
        /// Applies the signal, then value and unit, then slope. The signal goes first because it
        /// may rebuild the unit list that UpdateStartTrigger selects from.
        /// </summary>
        public void UpdateStartCondition(TriggerSignalId signal, float value, Unit unit, 
            TriggerSlopeId edge, MeasurementValueId measurement) {
            UpdateStartSignal(signal);
            UpdateStartTrigger(value, unit, measurement);
            UpdateStartEdge(edge);
        }

        /// <summary>
        /// The combo index is used directly as the TriggerSignalId value, so the signal list order
        /// has to match the enum's numbering. The unit list is rebuilt only when the index actually
        /// changes.
        /// </summary>
        private void UpdateStartSignal(TriggerSignalId signal) {
            if (CB_Volume_StartTrigger_MeasVal.SelectedIndex != (int)signal) {
                CB_Volume_StartTrigger_MeasVal.SelectedIndex = (int)signal;
                UpdateUnitList(CB_Volume_StartTrigger_Unit, ((TriggerSignalValue)CB_Volume_StartTrigger_MeasVal.SelectedItem).MeasValType);
            }
        }

        private void UpdateStartTrigger(float value, Unit unit, MeasurementValueId measurement) {
            // Uses the format string the unit lookup gives for this measurement and unit; for
            // example, a format of "0.0" would render 2.5 as "2.5" and 3 as "3.0".
            string updatedValue = value.ToString(m_unitCollection.GetNumericFormatting(measurement, unit));
            string updatedUnit = m_unitCollection.GetUnitString(unit);

            // The box and unit combo are written only when the text or the unit differ from what
            // is shown.
            if (TB_Volume_StartTriggerValue.Text != updatedValue || 
                CB_Volume_StartTrigger_Unit.SelectedText != updatedUnit) {
                TB_Volume_StartTriggerValue.Text = updatedValue;
                CB_Volume_StartTrigger_Unit.SelectedItem = updatedUnit;
            }
        }

        /// <summary>
        /// Any slope other than RisingEdge checks the negative slope radio.
        /// </summary>
        private void UpdateStartEdge(TriggerSlopeId edge) {
            if (edge == TriggerSlopeId.RisingEdge) {
                RB_Volume_Starttrigger_PosSlope.IsChecked = true;
            } else {
                RB_Volume_Starttrigger_NegSlope.IsChecked = true;
            }
        }

        /// <summary>
        /// Same order as UpdateStartCondition: the signal goes first so the unit list is in place
        /// before the unit is chosen.
        /// </summary>
        public void UpdateStopCondition(TriggerSignalId signal, float value, Unit unit, 
            TriggerSlopeId edge, MeasurementValueId measurement) {
            UpdateStopSignal(signal);
            UpdateStopTrigger(value, unit, measurement);
            UpdateStopEdge(edge);
        }

        /// <summary>
        /// Stop-row counterpart of UpdateStartSignal, with the same index-to-enum rule.
        /// </summary>
        private void UpdateStopSignal(TriggerSignalId signal) {
            if (CB_Volume_StopTrigger_MeasVal.SelectedIndex != (int)signal) {
                CB_Volume_StopTrigger_MeasVal.SelectedIndex = (int)signal;
                UpdateUnitList(CB_Volume_StopTrigger_Unit, ((TriggerSignalValue)CB_Volume_StopTrigger_MeasVal.SelectedItem).MeasValType);
            }
        }

        /// <summary>
        /// Stop-row counterpart of UpdateStartTrigger, with the same format lookup and the same
        /// write-only-on-difference check.
        /// </summary>
        private void UpdateStopTrigger(float value, Unit unit, MeasurementValueId measurement) {
            string updatedValue = value.ToString(m_unitCollection.GetNumericFormatting(measurement, unit));
            string updatedUnit = m_unitCollection.GetUnitString(unit);

            if (TB_Volume_StopTriggerValue.Text != updatedValue ||
                CB_Volume_StopTrigger_Unit.SelectedText != updatedUnit) {
                TB_Volume_StopTriggerValue.Text = updatedValue;
                CB_Volume_StopTrigger_Unit.SelectedItem = updatedUnit;
            }
        }

        /// <summary>
        /// Stop-row counterpart of UpdateStartEdge: anything but RisingEdge checks the negative
        /// slope.
        /// </summary>
        private void UpdateStopEdge(TriggerSlopeId edge) {
            if (edge == TriggerSlopeId.RisingEdge) {
                RB_Volume_Stoptrigger_PosSlope.IsChecked = true;
            } else {
                RB_Volume_Stoptrigger_NegSlope.IsChecked = true;
            }
        }

        /// <summary>
        /// The delay is shown as plain integer text and written only when it differs.
        /// </summary>
        public void UpdateTriggerDelay(int delay) {
            if (TB_Trigger_Delay.Text != delay.ToString()) {
                TB_Trigger_Delay.Text = delay.ToString();
            }
        }

        /// <summary>
        /// Shows the baseflow mode in whichever input style the current device type uses. It
        /// enables the value box and unit combo only in BaseFlow mode, then shows value and unit.
        /// </summary>
        public void UpdateBaseflow(BaseFlowModeId baseflowMode, float value, Unit unit) {
            if (DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro) {
                switch (baseflowMode) {
                    case BaseFlowModeId.Off:
                        RB_Trigger_Baseflow_Off.IsChecked = true;
                        break;
                    case BaseFlowModeId.BaseFlow:
                        RB_Trigger_Baseflow_Baseflow.IsChecked = true;
                        break;
                    case BaseFlowModeId.LeakageEstimation:
                        RB_Trigger_Baseflow_LeakageEstimation.IsChecked = true;
                        break;
                    default:
                        break;
                }
            } else {
                // The checkbox has only two states, so BaseFlow and LeakageEstimation both show as
                // checked.
                CKB_Baseflow_Enabled.IsChecked = baseflowMode != BaseFlowModeId.Off;
            }
            
            // Off and LeakageEstimation both disable the inputs; for example, LeakageEstimation in
            // the checkbox layout gives a checked box with greyed value and unit.
            TB_Baseflow.Enabled = baseflowMode == BaseFlowModeId.BaseFlow;
            CB_Baseflow.Enabled = baseflowMode == BaseFlowModeId.BaseFlow;

            // Always uses the high-flow measurement's format rules, matching the high-flow unit
            // list loaded in LoadStrings.
            string updatedValue = value.ToString(m_unitCollection.GetNumericFormatting(MeasurementValueId.FLOW_HIGH, unit));
            string updatedUnit = m_unitCollection.GetUnitString(unit);
            if (TB_Baseflow.Text != updatedValue ||
                    CB_Baseflow.SelectedText != updatedUnit) {
                TB_Baseflow.Text = updatedValue;
                CB_Baseflow.SelectedItem = updatedUnit;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Translates the selected display text back to a source id and reports it.
        /// </summary>
        private void CB_Trigger_TriggerSource_SelectedIndexChanged(object sender, EventArgs e) {
            TriggerSourceId selectedTriggerSource = GetTriggerSourceFromText(this.CB_Trigger_TriggerSource.SelectedItem.ToString());
            Presenter.TriggerSourceChanged(selectedTriggerSource);
        }

        /// <summary>
        /// Hands the reset to the presenter.
        /// </summary>
        private void B_Trigger_Reset_Click(object sender, EventArgs e) {
            Presenter.ResetTrigger();
        }

        // Start trigger events
        private void CB_Volume_StartTrigger_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            // Each start-row input (unit, slope, value on leave and signal) leads to
            // StartConditionChanged, which reports the whole condition at once.
            StartConditionChanged();
        }

        /// <summary>
        /// Only the positive-slope radio is wired, and because checking the negative radio also
        /// toggles this one, both directions are caught.
        /// </summary>
        private void RB_Volume_Starttrigger_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            StartConditionChanged();
        }

        private void TB_Volume_StartTriggerValue_Leave(object sender, EventArgs e) {
            StartConditionChanged();
        }

        /// <summary>
        /// A new signal needs its own unit list, so the list is rebuilt before the row is read, and
        /// its default unit is the one that gets reported.
        /// </summary>
        private void CB_Trigger_StartTrigger_MeasVal_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateUnitList(CB_Volume_StartTrigger_Unit, ((TriggerSignalValue)CB_Volume_StartTrigger_MeasVal.SelectedItem).MeasValType);
            StartConditionChanged();
        }

        /// <summary>
        /// Reads the whole start row and reports it as one condition. Handlers are detached during
        /// the reads and reattached before the presenter call, so writes the presenter makes to the
        /// view during that call are again seen by the handlers.
        /// </summary>
        private void StartConditionChanged() {
            DetectUIChanges(false);
            float sliderVal = 0.0F;
            Unit unit = Unit.UNITLESS;
            TriggerSignalId signalSelection = TriggerSignalId.Flow;
            TriggerSlopeId edge = TriggerSlopeId.FallingEdge;
            

            // Direct index-to-enum cast; with no selection, the index -1 is cast as it is.
            signalSelection = (TriggerSignalId)CB_Volume_StartTrigger_MeasVal.SelectedIndex;

            // Parses the value box through the helper, passing 0.0F as its fallback.
            StringHelper.TryToSingle(TB_Volume_StartTriggerValue.Text, out sliderVal, 0.0F);
            // With no unit selected, the condition is reported as UNITLESS.
            if (CB_Volume_StartTrigger_Unit.SelectedItem != null) {
                unit = m_unitCollection.GetUnitId(CB_Volume_StartTrigger_Unit.SelectedItem.ToString());
            }

            // Rising edge only when positive slope is checked; any other state counts as falling.
            edge = RB_Volume_Starttrigger_PosSlope.IsChecked ? TriggerSlopeId.RisingEdge : TriggerSlopeId.FallingEdge;
            DetectUIChanges(true);

            Presenter.TriggerStartConditionChanged(signalSelection, sliderVal, unit, edge);
        }

        // Stop trigger events
        private void CB_Volume_StopTrigger_Unit_SelectedIndexChanged(object sender, EventArgs e) {
            StopConditionChanged();
        }

        /// <summary>
        /// Stop-row counterpart; the positive radio's toggle covers choices made on either radio.
        /// </summary>
        private void RB_Volume_Stoptrigger_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            StopConditionChanged();
        }

        /// <summary>
        /// Rebuilds the stop unit list for the new signal before the row is read.
        /// </summary>
        private void CB_Volume_StopTrigger_MeasVal_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateUnitList(CB_Volume_StopTrigger_Unit, ((TriggerSignalValue)CB_Volume_StopTrigger_MeasVal.SelectedItem).MeasValType);
            StopConditionChanged();
        }

        private void TB_Volume_StopTriggerValue_Leave(object sender, EventArgs e) {
            StopConditionChanged();
        }

        /// <summary>
        /// Stop-row counterpart of StartConditionChanged, with the same detach, read, reattach and
        /// report order and the same defaults.
        /// </summary>
        private void StopConditionChanged() {
            DetectUIChanges(false);
            float sliderVal = 0.0F;
            Unit unit = Unit.UNITLESS;
            TriggerSignalId signalSelection = TriggerSignalId.Flow;
            TriggerSlopeId edge = TriggerSlopeId.FallingEdge;

            // Same direct index-to-enum cast as in the start row.
            signalSelection = (TriggerSignalId)CB_Volume_StopTrigger_MeasVal.SelectedIndex;
            StringHelper.TryToSingle(TB_Volume_StopTriggerValue.Text, out sliderVal, 0.0F);

            if (CB_Volume_StopTrigger_Unit.SelectedItem != null) {
                unit = m_unitCollection.GetUnitId(CB_Volume_StopTrigger_Unit.SelectedItem.ToString());
            }

            edge = RB_Volume_Stoptrigger_PosSlope.IsChecked ? TriggerSlopeId.RisingEdge : TriggerSlopeId.FallingEdge;
            DetectUIChanges(true);
            Presenter.TriggerStopConditionChanged(signalSelection, sliderVal, unit, edge);
        }

        // Delay
        private void TB_Trigger_Delay_Leave(object sender, EventArgs e) {
            // Empty or non-numeric text, and values above 32767 or below -32768, are not
            // passed on.
            short delay;
            if (!short.TryParse(TB_Trigger_Delay.Text, out delay)) {
                return;
            }
            Presenter.TriggerDelayChanged(delay);
        }

        // Baseflow
        private void CB_Baseflow_SelectedIndexChanged(object sender, EventArgs e) {
            // The unit's display text is mapped back to its id through the unit lookup.
            Unit unit = m_unitCollection.GetUnitId(this.CB_Baseflow.SelectedItem.ToString());
            Presenter.TriggerBaseFlowUnitChanged(unit);
        }

        /// <summary>
        /// The checkbox layout offers only two modes: checked reports BaseFlow and unchecked
        /// reports Off.
        /// </summary>
        private void CKB_Baseflow_Enabled_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            bool enabled = CKB_Baseflow_Enabled.IsChecked;
            Presenter.TriggerBaseFlowModeChanged(enabled ? BaseFlowModeId.BaseFlow : BaseFlowModeId.Off);
        }

        /// <summary>
        /// The mode radios use the event argument's state, and only the radio turning on reports,
        /// so a mode switch yields one call.
        /// </summary>
        private void RB_Trigger_RespMode_Adult_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerModeChanged(TriggerModeId.Adult);
            }
        }

        private void RB_Trigger_RespMode_Pediatric_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerModeChanged(TriggerModeId.Pediatric);
            }
        }

        private void RB_Trigger_RespMode_HighFreq_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerModeChanged(TriggerModeId.HighFreq);
            }
        }

        /// <summary>
        /// Users can pick this radio only while updateAutoTriggerVisibility shows it.
        /// </summary>
        private void RB_Trigger_RespMode_AutoTrigger_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) {
                Presenter.TriggerModeChanged(TriggerModeId.AutoTrigger);
            }
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Reverse of GetStringFromTriggerSource, comparing with the same localized strings in the
        /// same key order.
        /// </summary>
        private TriggerSourceId GetTriggerSourceFromText(string text) {
            if (m_resourceManager.GetString("InternalHighFlow") == text) {
                return TriggerSourceId.InternHf;
            } else if (m_resourceManager.GetString("InternalLowFlow") == text) {
                return TriggerSourceId.InternLf;
            } else if (m_resourceManager.GetString("ExternalHighFlow") == text) {
                return TriggerSourceId.ExternHf;
            } else if (m_resourceManager.GetString("ExternalLowFlow") == text) {
                return TriggerSourceId.ExternLf;
            } else {
                // Text matching none of the four strings falls back to internal high flow.
                return TriggerSourceId.InternHf;
            }
        }

        /// <summary>
        /// The value is parsed with a 0.0F fallback and reported when focus leaves; its unit is
        /// reported separately by CB_Baseflow_SelectedIndexChanged.
        /// </summary>
        private void TB_Baseflow_Leave(object sender, EventArgs e) {
            float value;
            StringHelper.TryToSingle(TB_Baseflow.Text, out value, 0.0F);

            Presenter.TriggerBaseFlowValueChanged(value);
        }

        /// <summary>
        /// Enter and Return name the same key code. The key is marked handled so the box does not
        /// process it, and the Tab sent afterwards moves focus on, which fires the box's Leave
        /// handler and commits the value.
        /// </summary>
        private void TB_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == Convert.ToChar(Keys.Enter) || e.KeyChar == Convert.ToChar(Keys.Return)) {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Refills the unit combo for the measurement type and preselects a default: the second
        /// unit for the three pressure types and the first for every other type. Pressure unit sets
        /// therefore need at least two entries and all others at least one.
        /// </summary>
        private void UpdateUnitList(ComboBox cb, MeasurementValueId measValType) {
            String[] triggerUnits = m_unitCollection.GetUnitStringSet(measValType);
            cb.Items.Clear();
            cb.Items.AddRange(triggerUnits);

            if (measValType == MeasurementValueId.PRESSURE_DIFF || measValType == MeasurementValueId.PRESSURE_LOW ||
                measValType == MeasurementValueId.PRESSURE_HIGHFLOW) {
                cb.SelectedItem = triggerUnits[1];
            } else {
                cb.SelectedItem = triggerUnits[0];
            }
        }
        #endregion

        #region Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Unsubscribing here releases the singleton's reference to this control, so agent
            // changes no longer reach disposed controls.
            if (disposing) {
                DeviceProxy.GetInstance().DeviceAgentChanged -= OptionsTriggerUserControl_DeviceAgentChanged;
            }
            // The designer container is disposed only on explicit disposal.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Base disposal runs last, after the handler and the components are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsTriggerUserControl));
            this.GB_Trigger_Details = new Telerik.WinControls.UI.RadGroupBox();
            this.P_Trigger_Stop = new System.Windows.Forms.Panel();
            this.CB_Volume_StopTrigger_MeasVal = new System.Windows.Forms.ComboBox();
            this.CB_Volume_StopTrigger_Unit = new System.Windows.Forms.ComboBox();
            this.TB_Volume_StopTriggerValue = new Telerik.WinControls.UI.RadTextBox();
            this.RB_Volume_Stoptrigger_PosSlope = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Volume_Stoptrigger_NegSlope = new Telerik.WinControls.UI.RadRadioButton();
            this.LB_Trigger_Stop = new Telerik.WinControls.UI.RadLabel();
            this.P_Trigger_Start = new System.Windows.Forms.Panel();
            this.TB_Volume_StartTriggerValue = new Telerik.WinControls.UI.RadTextBox();
            this.CB_Volume_StartTrigger_Unit = new System.Windows.Forms.ComboBox();
            this.RB_Volume_Starttrigger_PosSlope = new Telerik.WinControls.UI.RadRadioButton();
            this.CB_Volume_StartTrigger_MeasVal = new System.Windows.Forms.ComboBox();
            this.RB_Volume_Starttrigger_NegSlope = new Telerik.WinControls.UI.RadRadioButton();
            this.LB_Trigger_Start = new Telerik.WinControls.UI.RadLabel();
            this.P_Trigger_TriggerSource = new System.Windows.Forms.Panel();
            this.picTriggerSourceDescription = new System.Windows.Forms.PictureBox();
            this.CB_Trigger_TriggerSource = new System.Windows.Forms.ComboBox();
            this.LB_Trigger_TriggerSource = new Telerik.WinControls.UI.RadLabel();
            this.P_Trigger_Delay = new System.Windows.Forms.Panel();
            this.TB_Trigger_Delay = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.LB_Trigger_DelayUnit = new Telerik.WinControls.UI.RadLabel();
            this.LB_Trigger_Delay = new Telerik.WinControls.UI.RadLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CKB_Baseflow_Enabled = new Telerik.WinControls.UI.RadCheckBox();
            this.TB_Baseflow = new Telerik.WinControls.UI.RadTextBox();
            this.CB_Baseflow = new System.Windows.Forms.ComboBox();
            this.LB_Trigger_Baseflow = new Telerik.WinControls.UI.RadLabel();
            this.B_Trigger_Reset = new Telerik.WinControls.UI.RadButton();
            this.GB_Trigger_RespMode = new Telerik.WinControls.UI.RadGroupBox();
            this.RB_Trigger_RespMode_HighFreq = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_RespMode_Adult = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_RespMode_Pediatric = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_RespMode_AutoTrigger = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_Baseflow_Off = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_Baseflow_Baseflow = new Telerik.WinControls.UI.RadRadioButton();
            this.RB_Trigger_Baseflow_LeakageEstimation = new Telerik.WinControls.UI.RadRadioButton();
            this.toolTip1 = new telvarel.FlowLab.Gui.CustomToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trigger_Details)).BeginInit();
            this.GB_Trigger_Details.SuspendLayout();
            this.P_Trigger_Stop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Volume_StopTriggerValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Stoptrigger_PosSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Stoptrigger_NegSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Stop)).BeginInit();
            this.P_Trigger_Start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Volume_StartTriggerValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Starttrigger_PosSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Starttrigger_NegSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Start)).BeginInit();
            this.P_Trigger_TriggerSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerSourceDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_TriggerSource)).BeginInit();
            this.P_Trigger_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Trigger_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_DelayUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Delay)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CKB_Baseflow_Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Baseflow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_Baseflow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_LeakageEstimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Baseflow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B_Trigger_Reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trigger_RespMode)).BeginInit();
            this.GB_Trigger_RespMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_HighFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_Adult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_Pediatric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_AutoTrigger)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Trigger_Details
            // 
            this.GB_Trigger_Details.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GB_Trigger_Details.Controls.Add(this.P_Trigger_Stop);
            this.GB_Trigger_Details.Controls.Add(this.P_Trigger_Start);
            this.GB_Trigger_Details.Controls.Add(this.P_Trigger_TriggerSource);
            this.GB_Trigger_Details.Controls.Add(this.P_Trigger_Delay);
            this.GB_Trigger_Details.Controls.Add(this.panel2);
            this.GB_Trigger_Details.Controls.Add(this.B_Trigger_Reset);
            this.GB_Trigger_Details.HeaderText = "TriggerDetails";
            this.GB_Trigger_Details.Location = new System.Drawing.Point(3, 162);
            this.GB_Trigger_Details.Name = "GB_Trigger_Details";
            this.GB_Trigger_Details.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.GB_Trigger_Details.Size = new System.Drawing.Size(791, 378);
            this.GB_Trigger_Details.TabIndex = 7;
            this.GB_Trigger_Details.TabStop = false;
            this.GB_Trigger_Details.Text = "TriggerDetails";
            // 
            // P_Trigger_Stop
            // 
            this.P_Trigger_Stop.Controls.Add(this.CB_Volume_StopTrigger_MeasVal);
            this.P_Trigger_Stop.Controls.Add(this.CB_Volume_StopTrigger_Unit);
            this.P_Trigger_Stop.Controls.Add(this.TB_Volume_StopTriggerValue);
            this.P_Trigger_Stop.Controls.Add(this.RB_Volume_Stoptrigger_PosSlope);
            this.P_Trigger_Stop.Controls.Add(this.RB_Volume_Stoptrigger_NegSlope);
            this.P_Trigger_Stop.Controls.Add(this.LB_Trigger_Stop);
            this.P_Trigger_Stop.Location = new System.Drawing.Point(8, 134);
            this.P_Trigger_Stop.Name = "P_Trigger_Stop";
            this.P_Trigger_Stop.Size = new System.Drawing.Size(778, 47);
            this.P_Trigger_Stop.TabIndex = 19;
            // 
            // CB_Volume_StopTrigger_MeasVal
            // 
            this.CB_Volume_StopTrigger_MeasVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Volume_StopTrigger_MeasVal.Location = new System.Drawing.Point(128, 4);
            this.CB_Volume_StopTrigger_MeasVal.Name = "CB_Volume_StopTrigger_MeasVal";
            this.CB_Volume_StopTrigger_MeasVal.Size = new System.Drawing.Size(245, 21);
            this.CB_Volume_StopTrigger_MeasVal.TabIndex = 21;
            // 
            // CB_Volume_StopTrigger_Unit
            // 
            this.CB_Volume_StopTrigger_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Volume_StopTrigger_Unit.Location = new System.Drawing.Point(464, 5);
            this.CB_Volume_StopTrigger_Unit.Name = "CB_Volume_StopTrigger_Unit";
            this.CB_Volume_StopTrigger_Unit.Size = new System.Drawing.Size(88, 21);
            this.CB_Volume_StopTrigger_Unit.TabIndex = 23;
            // 
            // TB_Volume_StopTriggerValue
            // 
            this.TB_Volume_StopTriggerValue.Location = new System.Drawing.Point(398, 5);
            this.TB_Volume_StopTriggerValue.Name = "TB_Volume_StopTriggerValue";
            this.TB_Volume_StopTriggerValue.Size = new System.Drawing.Size(60, 20);
            this.TB_Volume_StopTriggerValue.TabIndex = 22;
            this.TB_Volume_StopTriggerValue.Text = "TB_Volume_StopTriggerValue";
            this.TB_Volume_StopTriggerValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RB_Volume_Stoptrigger_PosSlope
            // 
            this.RB_Volume_Stoptrigger_PosSlope.Location = new System.Drawing.Point(566, 2);
            this.RB_Volume_Stoptrigger_PosSlope.Name = "RB_Volume_Stoptrigger_PosSlope";
            this.RB_Volume_Stoptrigger_PosSlope.Size = new System.Drawing.Size(189, 18);
            this.RB_Volume_Stoptrigger_PosSlope.TabIndex = 24;
            this.RB_Volume_Stoptrigger_PosSlope.Text = "RB_Volume_Stoptrigger_PosSlope";
            // 
            // RB_Volume_Stoptrigger_NegSlope
            // 
            this.RB_Volume_Stoptrigger_NegSlope.Location = new System.Drawing.Point(566, 25);
            this.RB_Volume_Stoptrigger_NegSlope.Name = "RB_Volume_Stoptrigger_NegSlope";
            this.RB_Volume_Stoptrigger_NegSlope.Size = new System.Drawing.Size(192, 18);
            this.RB_Volume_Stoptrigger_NegSlope.TabIndex = 25;
            this.RB_Volume_Stoptrigger_NegSlope.Text = "RB_Volume_Stoptrigger_NegSlope";
            // 
            // LB_Trigger_Stop
            // 
            this.LB_Trigger_Stop.Location = new System.Drawing.Point(2, 8);
            this.LB_Trigger_Stop.Name = "LB_Trigger_Stop";
            this.LB_Trigger_Stop.Size = new System.Drawing.Size(78, 18);
            this.LB_Trigger_Stop.TabIndex = 20;
            this.LB_Trigger_Stop.Text = "StopCondition";
            // 
            // P_Trigger_Start
            // 
            this.P_Trigger_Start.Controls.Add(this.TB_Volume_StartTriggerValue);
            this.P_Trigger_Start.Controls.Add(this.CB_Volume_StartTrigger_Unit);
            this.P_Trigger_Start.Controls.Add(this.RB_Volume_Starttrigger_PosSlope);
            this.P_Trigger_Start.Controls.Add(this.CB_Volume_StartTrigger_MeasVal);
            this.P_Trigger_Start.Controls.Add(this.RB_Volume_Starttrigger_NegSlope);
            this.P_Trigger_Start.Controls.Add(this.LB_Trigger_Start);
            this.P_Trigger_Start.Location = new System.Drawing.Point(8, 72);
            this.P_Trigger_Start.Name = "P_Trigger_Start";
            this.P_Trigger_Start.Size = new System.Drawing.Size(778, 47);
            this.P_Trigger_Start.TabIndex = 12;
            // 
            // TB_Volume_StartTriggerValue
            // 
            this.TB_Volume_StartTriggerValue.Location = new System.Drawing.Point(398, 5);
            this.TB_Volume_StartTriggerValue.Name = "TB_Volume_StartTriggerValue";
            this.TB_Volume_StartTriggerValue.Size = new System.Drawing.Size(60, 20);
            this.TB_Volume_StartTriggerValue.TabIndex = 15;
            this.TB_Volume_StartTriggerValue.Text = "TB_Volume_StartTriggerValue";
            this.TB_Volume_StartTriggerValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CB_Volume_StartTrigger_Unit
            // 
            this.CB_Volume_StartTrigger_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Volume_StartTrigger_Unit.Location = new System.Drawing.Point(464, 5);
            this.CB_Volume_StartTrigger_Unit.Name = "CB_Volume_StartTrigger_Unit";
            this.CB_Volume_StartTrigger_Unit.Size = new System.Drawing.Size(88, 21);
            this.CB_Volume_StartTrigger_Unit.TabIndex = 16;
            // 
            // RB_Volume_Starttrigger_PosSlope
            // 
            this.RB_Volume_Starttrigger_PosSlope.Location = new System.Drawing.Point(566, 2);
            this.RB_Volume_Starttrigger_PosSlope.Name = "RB_Volume_Starttrigger_PosSlope";
            this.RB_Volume_Starttrigger_PosSlope.Size = new System.Drawing.Size(189, 18);
            this.RB_Volume_Starttrigger_PosSlope.TabIndex = 17;
            this.RB_Volume_Starttrigger_PosSlope.Text = "RB_Volume_Starttrigger_PosSlope";
            // 
            // CB_Volume_StartTrigger_MeasVal
            // 
            this.CB_Volume_StartTrigger_MeasVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Volume_StartTrigger_MeasVal.Location = new System.Drawing.Point(128, 4);
            this.CB_Volume_StartTrigger_MeasVal.Name = "CB_Volume_StartTrigger_MeasVal";
            this.CB_Volume_StartTrigger_MeasVal.Size = new System.Drawing.Size(245, 21);
            this.CB_Volume_StartTrigger_MeasVal.TabIndex = 14;
            // 
            // RB_Volume_Starttrigger_NegSlope
            // 
            this.RB_Volume_Starttrigger_NegSlope.Location = new System.Drawing.Point(566, 25);
            this.RB_Volume_Starttrigger_NegSlope.Name = "RB_Volume_Starttrigger_NegSlope";
            this.RB_Volume_Starttrigger_NegSlope.Size = new System.Drawing.Size(192, 18);
            this.RB_Volume_Starttrigger_NegSlope.TabIndex = 18;
            this.RB_Volume_Starttrigger_NegSlope.Text = "RB_Volume_Starttrigger_NegSlope";
            // 
            // LB_Trigger_Start
            // 
            this.LB_Trigger_Start.Location = new System.Drawing.Point(2, 8);
            this.LB_Trigger_Start.Name = "LB_Trigger_Start";
            this.LB_Trigger_Start.Size = new System.Drawing.Size(79, 18);
            this.LB_Trigger_Start.TabIndex = 13;
            this.LB_Trigger_Start.Text = "StartCondition";
            // 
            // P_Trigger_TriggerSource
            // 
            this.P_Trigger_TriggerSource.Controls.Add(this.picTriggerSourceDescription);
            this.P_Trigger_TriggerSource.Controls.Add(this.CB_Trigger_TriggerSource);
            this.P_Trigger_TriggerSource.Controls.Add(this.LB_Trigger_TriggerSource);
            this.P_Trigger_TriggerSource.Location = new System.Drawing.Point(8, 24);
            this.P_Trigger_TriggerSource.Name = "P_Trigger_TriggerSource";
            this.P_Trigger_TriggerSource.Size = new System.Drawing.Size(778, 32);
            this.P_Trigger_TriggerSource.TabIndex = 8;
            // 
            // picTriggerSourceDescription
            // 
            this.picTriggerSourceDescription.Image = ((System.Drawing.Image)(resources.GetObject("picTriggerSourceDescription.Image")));
            this.picTriggerSourceDescription.Location = new System.Drawing.Point(379, 8);
            this.picTriggerSourceDescription.Name = "picTriggerSourceDescription";
            this.picTriggerSourceDescription.Size = new System.Drawing.Size(16, 16);
            this.picTriggerSourceDescription.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTriggerSourceDescription.TabIndex = 12;
            this.picTriggerSourceDescription.TabStop = false;
            // 
            // CB_Trigger_TriggerSource
            // 
            this.CB_Trigger_TriggerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Trigger_TriggerSource.Location = new System.Drawing.Point(128, 4);
            this.CB_Trigger_TriggerSource.Name = "CB_Trigger_TriggerSource";
            this.CB_Trigger_TriggerSource.Size = new System.Drawing.Size(245, 21);
            this.CB_Trigger_TriggerSource.TabIndex = 10;
            // 
            // LB_Trigger_TriggerSource
            // 
            this.LB_Trigger_TriggerSource.Location = new System.Drawing.Point(2, 8);
            this.LB_Trigger_TriggerSource.Name = "LB_Trigger_TriggerSource";
            this.LB_Trigger_TriggerSource.Size = new System.Drawing.Size(76, 18);
            this.LB_Trigger_TriggerSource.TabIndex = 9;
            this.LB_Trigger_TriggerSource.Text = "TriggerSource";
            // 
            // P_Trigger_Delay
            // 
            this.P_Trigger_Delay.Controls.Add(this.TB_Trigger_Delay);
            this.P_Trigger_Delay.Controls.Add(this.LB_Trigger_DelayUnit);
            this.P_Trigger_Delay.Controls.Add(this.LB_Trigger_Delay);
            this.P_Trigger_Delay.Location = new System.Drawing.Point(8, 192);
            this.P_Trigger_Delay.Name = "P_Trigger_Delay";
            this.P_Trigger_Delay.Size = new System.Drawing.Size(778, 32);
            this.P_Trigger_Delay.TabIndex = 26;
            // 
            // TB_Trigger_Delay
            // 
            this.TB_Trigger_Delay.Location = new System.Drawing.Point(398, 5);
            this.TB_Trigger_Delay.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.TB_Trigger_Delay.Mask = "d";
            this.TB_Trigger_Delay.Name = "TB_Trigger_Delay";
            this.TB_Trigger_Delay.Size = new System.Drawing.Size(60, 20);
            this.TB_Trigger_Delay.TabIndex = 28;
            this.TB_Trigger_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB_Trigger_DelayUnit
            // 
            this.LB_Trigger_DelayUnit.Location = new System.Drawing.Point(461, 8);
            this.LB_Trigger_DelayUnit.Name = "LB_Trigger_DelayUnit";
            this.LB_Trigger_DelayUnit.Size = new System.Drawing.Size(21, 18);
            this.LB_Trigger_DelayUnit.TabIndex = 29;
            this.LB_Trigger_DelayUnit.Text = "ms";
            // 
            // LB_Trigger_Delay
            // 
            this.LB_Trigger_Delay.Location = new System.Drawing.Point(2, 8);
            this.LB_Trigger_Delay.Name = "LB_Trigger_Delay";
            this.LB_Trigger_Delay.Size = new System.Drawing.Size(34, 18);
            this.LB_Trigger_Delay.TabIndex = 27;
            this.LB_Trigger_Delay.Text = "Delay";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CKB_Baseflow_Enabled);
            this.panel2.Controls.Add(this.RB_Trigger_Baseflow_Off);
            this.panel2.Controls.Add(this.RB_Trigger_Baseflow_Baseflow);
            this.panel2.Controls.Add(this.RB_Trigger_Baseflow_LeakageEstimation);
            this.panel2.Controls.Add(this.TB_Baseflow);
            this.panel2.Controls.Add(this.CB_Baseflow);
            this.panel2.Controls.Add(this.LB_Trigger_Baseflow);
            this.panel2.Location = new System.Drawing.Point(8, 236);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 80);
            this.panel2.TabIndex = 30;
            // 
            // CKB_Baseflow_Enabled
            // 
            this.CKB_Baseflow_Enabled.Location = new System.Drawing.Point(128, 4);
            this.CKB_Baseflow_Enabled.Name = "CKB_Baseflow_Enabled";
            this.CKB_Baseflow_Enabled.Size = new System.Drawing.Size(104, 18);
            this.CKB_Baseflow_Enabled.TabIndex = 31;
            this.CKB_Baseflow_Enabled.Text = "BaseflowEnabled";
            // 
            // TB_Baseflow
            // 
            this.TB_Baseflow.Location = new System.Drawing.Point(398, 4);
            this.TB_Baseflow.Name = "TB_Baseflow";
            this.TB_Baseflow.Size = new System.Drawing.Size(60, 20);
            this.TB_Baseflow.TabIndex = 32;
            this.TB_Baseflow.Text = "TB_Baseflow";
            this.TB_Baseflow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CB_Baseflow
            // 
            this.CB_Baseflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Baseflow.Location = new System.Drawing.Point(464, 4);
            this.CB_Baseflow.Name = "CB_Baseflow";
            this.CB_Baseflow.Size = new System.Drawing.Size(88, 21);
            this.CB_Baseflow.TabIndex = 33;
            // 
            // RB_Trigger_Baseflow_Off
            // 
            this.RB_Trigger_Baseflow_Off.Location = new System.Drawing.Point(128, 4);
            this.RB_Trigger_Baseflow_Off.Name = "RB_Trigger_Baseflow_Off";
            this.RB_Trigger_Baseflow_Off.Size = new System.Drawing.Size(189, 18);
            this.RB_Trigger_Baseflow_Off.TabIndex = 34;
            this.RB_Trigger_Baseflow_Off.Text = "RB_Trigger_Baseflow_Off";
            // 
            // RB_Trigger_Baseflow_Baseflow
            // 
            this.RB_Trigger_Baseflow_Baseflow.Location = new System.Drawing.Point(128, 24);
            this.RB_Trigger_Baseflow_Baseflow.Name = "RB_Trigger_Baseflow_Baseflow";
            this.RB_Trigger_Baseflow_Baseflow.Size = new System.Drawing.Size(189, 18);
            this.RB_Trigger_Baseflow_Baseflow.TabIndex = 35;
            this.RB_Trigger_Baseflow_Baseflow.Text = "RB_Trigger_Baseflow_Baseflow";
            // 
            // RB_Trigger_Baseflow_LeakageEstimation
            // 
            this.RB_Trigger_Baseflow_LeakageEstimation.Location = new System.Drawing.Point(128, 48);
            this.RB_Trigger_Baseflow_LeakageEstimation.Name = "RB_Trigger_Baseflow_LeakageEstimation";
            this.RB_Trigger_Baseflow_LeakageEstimation.Size = new System.Drawing.Size(189, 18);
            this.RB_Trigger_Baseflow_LeakageEstimation.TabIndex = 36;
            this.RB_Trigger_Baseflow_LeakageEstimation.Text = "RB_Trigger_Baseflow_LeakageEstimation";
            // 
            // LB_Trigger_Baseflow
            // 
            this.LB_Trigger_Baseflow.Location = new System.Drawing.Point(2, 8);
            this.LB_Trigger_Baseflow.Name = "LB_Trigger_Baseflow";
            this.LB_Trigger_Baseflow.Size = new System.Drawing.Size(50, 18);
            this.LB_Trigger_Baseflow.TabIndex = 4;
            this.LB_Trigger_Baseflow.Text = "Baseflow";
            // 
            // B_Trigger_Reset
            // 
            this.B_Trigger_Reset.AutoSize = true;
            this.B_Trigger_Reset.Location = new System.Drawing.Point(8, 330);
            this.B_Trigger_Reset.MaximumSize = new System.Drawing.Size(240, 25);
            this.B_Trigger_Reset.MinimumSize = new System.Drawing.Size(176, 25);
            this.B_Trigger_Reset.Name = "B_Trigger_Reset";
            // 
            // 
            // 
            this.B_Trigger_Reset.RootElement.MaxSize = new System.Drawing.Size(240, 25);
            this.B_Trigger_Reset.RootElement.MinSize = new System.Drawing.Size(176, 25);
            this.B_Trigger_Reset.Size = new System.Drawing.Size(176, 25);
            this.B_Trigger_Reset.TabIndex = 34;
            this.B_Trigger_Reset.Text = "Reset trigger settings";
            // 
            // GB_Trigger_RespMode
            // 
            this.GB_Trigger_RespMode.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.GB_Trigger_RespMode.Controls.Add(this.RB_Trigger_RespMode_HighFreq);
            this.GB_Trigger_RespMode.Controls.Add(this.RB_Trigger_RespMode_Adult);
            this.GB_Trigger_RespMode.Controls.Add(this.RB_Trigger_RespMode_Pediatric);
            this.GB_Trigger_RespMode.Controls.Add(this.RB_Trigger_RespMode_AutoTrigger);
            this.GB_Trigger_RespMode.HeaderText = "GB_Trigger_RespMode";
            this.GB_Trigger_RespMode.Location = new System.Drawing.Point(3, 3);
            this.GB_Trigger_RespMode.Name = "GB_Trigger_RespMode";
            this.GB_Trigger_RespMode.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.GB_Trigger_RespMode.Size = new System.Drawing.Size(791, 140);
            this.GB_Trigger_RespMode.TabIndex = 1;
            this.GB_Trigger_RespMode.TabStop = false;
            this.GB_Trigger_RespMode.Text = "GB_Trigger_RespMode";
            // 
            // RB_Trigger_RespMode_HighFreq
            // 
            this.RB_Trigger_RespMode_HighFreq.Location = new System.Drawing.Point(16, 80);
            this.RB_Trigger_RespMode_HighFreq.Name = "RB_Trigger_RespMode_HighFreq";
            this.RB_Trigger_RespMode_HighFreq.Size = new System.Drawing.Size(96, 18);
            this.RB_Trigger_RespMode_HighFreq.TabIndex = 4;
            this.RB_Trigger_RespMode_HighFreq.Text = "HighFrequency";
            // 
            // RB_Trigger_RespMode_Adult
            // 
            this.RB_Trigger_RespMode_Adult.Location = new System.Drawing.Point(16, 32);
            this.RB_Trigger_RespMode_Adult.Name = "RB_Trigger_RespMode_Adult";
            this.RB_Trigger_RespMode_Adult.Size = new System.Drawing.Size(47, 18);
            this.RB_Trigger_RespMode_Adult.TabIndex = 2;
            this.RB_Trigger_RespMode_Adult.Text = "Adult";
            // 
            // RB_Trigger_RespMode_Pediatric
            // 
            this.RB_Trigger_RespMode_Pediatric.Location = new System.Drawing.Point(16, 56);
            this.RB_Trigger_RespMode_Pediatric.Name = "RB_Trigger_RespMode_Pediatric";
            this.RB_Trigger_RespMode_Pediatric.Size = new System.Drawing.Size(63, 18);
            this.RB_Trigger_RespMode_Pediatric.TabIndex = 3;
            this.RB_Trigger_RespMode_Pediatric.Text = "Pediatric";
            // 
            // RB_Trigger_RespMode_AutoTrigger
            // 
            this.RB_Trigger_RespMode_AutoTrigger.Location = new System.Drawing.Point(16, 104);
            this.RB_Trigger_RespMode_AutoTrigger.Name = "RB_Trigger_RespMode_AutoTrigger";
            this.RB_Trigger_RespMode_AutoTrigger.Size = new System.Drawing.Size(96, 18);
            this.RB_Trigger_RespMode_AutoTrigger.TabIndex = 5;
            this.RB_Trigger_RespMode_AutoTrigger.Text = "AutoTrigger";
            // 
            // toolTip1
            // 
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ShowAlways = true;
            // 
            // OptionsTriggerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GB_Trigger_Details);
            this.Controls.Add(this.GB_Trigger_RespMode);
            this.Name = "OptionsTriggerUserControl";
            this.Size = new System.Drawing.Size(802, 501);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trigger_Details)).EndInit();
            this.GB_Trigger_Details.ResumeLayout(false);
            this.GB_Trigger_Details.PerformLayout();
            this.P_Trigger_Stop.ResumeLayout(false);
            this.P_Trigger_Stop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Volume_StopTriggerValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Stoptrigger_PosSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Stoptrigger_NegSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Stop)).EndInit();
            this.P_Trigger_Start.ResumeLayout(false);
            this.P_Trigger_Start.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Volume_StartTriggerValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Starttrigger_PosSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Volume_Starttrigger_NegSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Start)).EndInit();
            this.P_Trigger_TriggerSource.ResumeLayout(false);
            this.P_Trigger_TriggerSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerSourceDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_TriggerSource)).EndInit();
            this.P_Trigger_Delay.ResumeLayout(false);
            this.P_Trigger_Delay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Trigger_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_DelayUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Delay)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CKB_Baseflow_Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Baseflow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_Trigger_Baseflow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_Baseflow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_Baseflow_LeakageEstimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B_Trigger_Reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Trigger_RespMode)).EndInit();
            this.GB_Trigger_RespMode.ResumeLayout(false);
            this.GB_Trigger_RespMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_HighFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_Adult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_Pediatric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RB_Trigger_RespMode_AutoTrigger)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Explicit view-interface member that forwards to Control.Invoke, which runs the delegate
        /// on the thread owning this control's handle and returns its result.
        /// </summary>
        object ViewIfc.Invoke(Delegate method) {
            return Invoke(method);
        }
        #endregion

        #region Window components
#pragma warning disable 1591
        /// <summary>
        /// Designer container for non-visual components, disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Telerik.WinControls.UI.RadGroupBox GB_Trigger_Details;
        private System.Windows.Forms.Panel P_Trigger_Stop;
        private System.Windows.Forms.ComboBox CB_Volume_StopTrigger_MeasVal;
        private System.Windows.Forms.ComboBox CB_Volume_StopTrigger_Unit;
        private Telerik.WinControls.UI.RadTextBox TB_Volume_StopTriggerValue;
        private Telerik.WinControls.UI.RadRadioButton RB_Volume_Stoptrigger_PosSlope;
        private Telerik.WinControls.UI.RadRadioButton RB_Volume_Stoptrigger_NegSlope;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_Stop;
        private System.Windows.Forms.Panel P_Trigger_Start;
        private Telerik.WinControls.UI.RadTextBox TB_Volume_StartTriggerValue;
        private System.Windows.Forms.ComboBox CB_Volume_StartTrigger_Unit;
        private Telerik.WinControls.UI.RadRadioButton RB_Volume_Starttrigger_PosSlope;
        private System.Windows.Forms.ComboBox CB_Volume_StartTrigger_MeasVal;
        private Telerik.WinControls.UI.RadRadioButton RB_Volume_Starttrigger_NegSlope;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_Start;
        private System.Windows.Forms.Panel P_Trigger_TriggerSource;
        private System.Windows.Forms.PictureBox picTriggerSourceDescription;
        private System.Windows.Forms.ComboBox CB_Trigger_TriggerSource;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_TriggerSource;
        private System.Windows.Forms.Panel P_Trigger_Delay;
        private Telerik.WinControls.UI.RadMaskedEditBox TB_Trigger_Delay;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_DelayUnit;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_Delay;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadCheckBox CKB_Baseflow_Enabled;
        private Telerik.WinControls.UI.RadTextBox TB_Baseflow;
        private System.Windows.Forms.ComboBox CB_Baseflow;
        private Telerik.WinControls.UI.RadLabel LB_Trigger_Baseflow;
        private Telerik.WinControls.UI.RadButton B_Trigger_Reset;
        private Telerik.WinControls.UI.RadGroupBox GB_Trigger_RespMode;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_RespMode_HighFreq;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_RespMode_Adult;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_RespMode_Pediatric;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_RespMode_AutoTrigger;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_Baseflow_Off;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_Baseflow_Baseflow;
        private Telerik.WinControls.UI.RadRadioButton RB_Trigger_Baseflow_LeakageEstimation;
        /// <summary>
        /// One tooltip instance serves the source description on both the combo and its info image,
        /// and the reset button's detail text.
        /// </summary>
        private Gui.CustomToolTip toolTip1;
#pragma warning restore 1591
        #endregion
    }
}
