/*
 * Shows one test row: a measurement type and a unit picked from combo boxes, low and high limit
 * text boxes, a live measured value fed by the device, an optional hand-entered observed value,
 * and a pass or cross icon. The constructor fills the lists and wires the handlers. Picking a
 * measurement type rebuilds the unit list and resets the unit, and both choices are passed to a
 * MeasurementHelper that formats incoming device data. Device samples arrive through AddData once
 * EnableMeasurement has registered the control, and each change to the measured or observed text
 * reruns checkLimits, which sets ResultPass. UpdateTestMode switches a configured row into a
 * locked run mode where only the observed value can be edited.
 */
#region Imports

using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Properties;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#endregion

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public partial class TestSingleMeasurementUserControl : MetroUserControl, RealTimeValueListenerIfc

    {
        /// <summary>
        /// Raised with this control as sender and null event arguments when the remove button is
        /// clicked; what removal means is left to the subscriber.
        /// </summary>
        public EventHandler RemoveClicked;
        #region Member Variables

        /// <summary>
        /// Formats incoming device data for the selected value type and unit;
        /// updateMeasurementValueSelection and updateUnitSelection keep it in step with the combo
        /// boxes.
        /// </summary>
        private MeasurementHelper m_measurementHelper;
        private RealTimeValueProducerIfc m_Device;
        private MeasurementValueCollection m_MeasValColl;
        private UnitCollection m_UnitColl;

        /// <summary>
        /// Currently selected value type; it is also the id passed to the device when
        /// EnableMeasurement registers or unregisters this row.
        /// </summary>
        private MeasurementValueId m_measurementValue;
        protected Unit m_Unit;

        /// <summary>
        /// Holds the items of measurementComboBox in the same order, so an index in this list is
        /// the combo box index that UpdateMeasurements selects.
        /// </summary>
        private List<MeasurementValue> m_availableValues;
        /// <summary>
        /// Wider METAS set, searched only as the last resort in UpdateMeasurements to find a
        /// caption for a type the combo box does not list.
        /// </summary>
        private List<MeasurementValue> m_allValues;

        private bool m_resultPass;

        private TestMode m_testMode;

        #endregion

        #region Constructor
        public TestSingleMeasurementUserControl()
        {
            InitializeComponent();

            m_Device = DeviceProxy.GetInstance();

            // Get Singleton Objects
            m_MeasValColl = MeasurementValueCollection.GetInstance();
            m_UnitColl = UnitCollection.getInstance();

            // Fill measurement combo box
            m_availableValues = new List<MeasurementValue>();
            // Numeric measure values come first, then numeric monitoring ones; the combo box below
            // is filled in this order.
            m_availableValues.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.NUMERIC_MEASURE).ToList());
            m_availableValues.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.NUMERIC_MONITORING).ToList());

            m_allValues = new List<MeasurementValue>();
            m_allValues.AddRange(m_MeasValColl.GetMeasureValueSet(MeasureValueSets.METAS).ToList());

            foreach (MeasurementValue value in m_availableValues)
            {
                measurementComboBox.Items.Add(value.Caption);
            }
            // The handlers are attached only after this, so selecting the first item here does not
            // run MeasurementComboBox_SelectedIndexChanged; the explicit call below does that
            // setup instead. ElementAt(0) throws if both sets are empty.
            measurementComboBox.SelectedIndex = 0;

            // Init Measurement Value ID (valuetype), unit and measurement helper
            m_measurementValue = m_availableValues.ElementAt(0).MeasValType;
            // The helper must exist before updateMeasurementValueSelection runs, because that
            // method calls UpdateMeasurementValue on it.
            m_measurementHelper = new MeasurementHelper(m_measurementValue);

            // Fills the unit list and picks the default unit for the first type; the unit handler
            // is not attached yet, so m_Unit comes from GetDefaultUnit here.
            updateMeasurementValueSelection(m_measurementValue);

            // Add listeners to GUI elements
            measurementComboBox.SelectedIndexChanged += new EventHandler(MeasurementComboBox_SelectedIndexChanged);
            unitComboBox.SelectedIndexChanged += new EventHandler(UnitComboBox_SelectedIndexChanged);

            // Read-only measurements textbox
            measurementValueTextBox.ReadOnly = true;
            // The measured value is written only by AddData, and the observed value stays locked
            // until UpdateTestMode unlocks it.
            observedValueTextBox.ReadOnly = true;

            m_resultPass = false;

            // Add event handlers to checkboxes
            measurementCheckBox.CheckedChanged += new EventHandler(MeasurementCheckBox_CheckedChanged);
            observedCheckBox.CheckedChanged += new EventHandler(ObservedCheckBox_CheckedChanged);

            updateLanguageStrings();

            removeButton.Click += RemoveButton_Click;
        }

        #endregion

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if(RemoveClicked != null)
            {
                RemoveClicked(this, null);
            }
        }

        public void UpdateTestMode(TestMode testMode)
        {
            m_testMode = testMode;
            // Any mode other than the enum default locks the row's configuration; passing the
            // default changes nothing, so it does not undo an earlier lock.
            if (testMode != default(TestMode))
            {
                limitLowTextBox.ReadOnly = true;
                limitHighTextBox.ReadOnly = true;
                measurementComboBox.Enabled = false;
                unitComboBox.Enabled = false;

                observedValueTextBox.ReadOnly = false;
                observedValueTextBox.BackColor = System.Drawing.SystemColors.Window;
                // Only run mode wires observed edits to checkLimits, so the result icon follows
                // each keystroke in the observed box.
                observedValueTextBox.TextChanged += new EventHandler(ObservedValueTextBox_TextChanged);

                measurementCheckLabel.Visible = false;
                observedCheckLabel.Visible = false;
                measurementCheckBox.Visible = false;
                observedCheckBox.Visible = false;

                removeButton.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the fixed designer texts of the two checkbox labels with the strings of the
        /// current language.
        /// </summary>
        private void updateLanguageStrings()
        {
            LanguageResourceManager lRM = LanguageResourceManager.GetInstance();
            measurementCheckLabel.Text = lRM.GetString("Measurement");
            observedCheckLabel.Text = lRM.GetString("Observed");
        }

        #region Event Handlers

        private void ObservedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            observedValueTextBox.Visible = observedCheckBox.Checked;
        }

        private void MeasurementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            measurementValueTextBox.Visible = measurementCheckBox.Checked;
        }

        // Disables the observed value while the countdown timer is in use
        public void UseCountdownTimer(bool useCounterdownTimer)
        {
            // Passing false leaves the observed box as it is; only CountdownTimerDone enables it
            // again.
            if (useCounterdownTimer)
            {
                ObservedValue.Enabled = false;
                ObservedValue.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        // Enables the observed value once the countdown timer is done
        public void CountdownTimerDone()
        {
            ObservedValue.Enabled = true;
            ObservedValue.BackColor = System.Drawing.SystemColors.Window;
        }

        public void CountdownTimerStart()
        {
            // When run mode has wired TextChanged, clearing the text here reruns checkLimits on
            // the empty text.
            ObservedValue.Text = "";
            ObservedValue.Enabled = false;
            ObservedValue.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Enables or disables the measurement of the test row 
        /// </summary>
        /// <param name="enable">True - enable measurement; False  - disable measurement</param>
        public void EnableMeasurement(bool enable)
        {
            // Both calls use the current m_measurementValue, so the registration names whichever
            // type is selected at the moment of the call.
            if (!enable)
            {
                m_Device.RemoveRtvListener(this, m_measurementValue);
            }
            else
            {
                m_Device.AddRtvListener(RealTimeValueReceiveType.Numerics, this, m_measurementValue);
            }
        }
        #endregion

        public object Clone()
        {
            // The copy starts from the constructor's defaults and then receives this row's type,
            // unit, raw limit text and checkbox states before being locked in Test mode; it is not
            // registered with the device here.
            TestSingleMeasurementUserControl newElement = new TestSingleMeasurementUserControl();
            newElement.UpdateMeasurements(MeasurementValueId, Unit, GetLimitLow(), GetLimitHigh());
            newElement.HasMeasurement = this.HasMeasurement;
            newElement.HasObserved = this.HasObserved;
            newElement.UpdateTestMode(TestMode.Test);
            return newElement;
        }

        #region Accessors

        // Result status
        public Boolean ResultPass
        {
            get
            {
                return m_resultPass;
            }
            set
            {
                m_resultPass = value;

                if (m_resultPass)
                {
                    resultPicBox.Image = Resources.check;
                }
                else
                {
                    resultPicBox.Image = Resources.cross;
                }
            }
        }

        // Result icon image
        public PictureBox ResultImage
        {
            get
            {
                return resultPicBox;
            }
        }

        /// <summary>
        /// Setting this fires MeasurementCheckBox_CheckedChanged, which shows or hides the measured
        /// value box; the flag also gates AddData and checkLimits.
        /// </summary>
        public Boolean HasMeasurement
        {
            get
            {
                return measurementCheckBox.Checked;
            }
            set
            {
                measurementCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Setting this shows or hides the observed value box through its CheckedChanged handler
        /// and decides whether checkLimits tests the observed value.
        /// </summary>
        public Boolean HasObserved
        {
            get
            {
                return observedCheckBox.Checked;
            }
            set
            {
                observedCheckBox.Checked = value;
            }
        }

        // Gets string value of Measurement Value
        public string GetMeasurementValueId()
        {
            // Returns the selected caption text, not a MeasurementValueId; the MeasurementValueId
            // property gives the enum value.
            return measurementComboBox.SelectedItem.ToString();
        }

        // Unit ID
        public string GetUnitId()
        {
            // Returns the unit string shown in the combo box; updateUnitSelection maps the same
            // string back to a Unit through the collection.
            return unitComboBox.SelectedItem.ToString();
        }


        // (Textbox Accessors)

        public string GetLimitLow()
        {
            return this.limitLowTextBox.Text;
        }

        public string GetLimitHigh()
        {
            return this.limitHighTextBox.Text;
        }

        public string GetMesaurementValue()
        {
            return this.measurementValueTextBox.Text;
        }

        public TextBox MeasurementValue
        {
            get
            {
                return measurementValueTextBox;
            }
        }

        // (Textbox Accessors)

        public string GetObservedValue()
        {
            return this.observedValueTextBox.Text;
        }

        public TextBox ObservedValue
        {
            get
            {
                return observedValueTextBox;
            }
        }

        public MeasurementValueId MeasurementValueId
        {
            get
            {
                return m_measurementValue;
            }
        }

        public Unit Unit
        {
            get
            {
                return m_Unit;
            }
        }

        #endregion

        public void UpdateMeasurements(MeasurementValueId valueId, Unit unitId, string limitLow, string limitHigh)
        {
            // Tries three lookups in turn: the given type among the listed values, then the id
            // from MeasurementIdTranslator among the listed values, then the given type in the
            // METAS set. Selecting a combo index fires MeasurementComboBox_SelectedIndexChanged,
            // which rebuilds the unit list and resets the unit to its default before the requested
            // unit is applied below.
            MeasurementValue mValue = m_availableValues.FirstOrDefault((MeasurementValue m) => { return m.MeasValType == valueId; });
            if (mValue != null)
            {
                // If this index is already selected, no event fires and the unit list already
                // built for that type is kept.
                measurementComboBox.SelectedIndex = m_availableValues.IndexOf(mValue);
            }
            else
            {
                MeasurementValueId translatedId = MeasurementIdTranslator.GetInstance().GetMeasurementId(valueId);
                mValue = m_availableValues.FirstOrDefault((MeasurementValue m) => { return m.MeasValType == translatedId; });
                if (mValue != null)
                {
                    measurementComboBox.SelectedIndex = m_availableValues.IndexOf(mValue);
                }
                else
                {
                    // Last resort: only the caption text is shown and no item is selected.
                    // m_measurementValue takes valueId, and the unit list is rebuilt for it.
                    mValue = m_allValues.FirstOrDefault((MeasurementValue m) => { return m.MeasValType == valueId; });
                    measurementComboBox.SelectedText = mValue.Caption;
                    updateMeasurementValueSelection(valueId);
                }
            }

            // Selects the requested unit by its string; when the index changes,
            // UnitComboBox_SelectedIndexChanged sets m_Unit from it. IndexOf gives -1 when the
            // string is not in the list for the selected type.
            unitComboBox.SelectedIndex = unitComboBox.Items.IndexOf(m_UnitColl.GetUnitString(unitId));
            // Limits are stored as raw text and parsed only in checkLimits.
            this.limitLowTextBox.Text = limitLow;
            this.limitHighTextBox.Text = limitHigh;
        }

        private void ObservedValueTextBox_TextChanged(object sender, EventArgs e)
        {
            checkLimits();
        }

        // Triggered when a new item is selected in unit combo box
        private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateUnitSelection();
        }

        // Triggered when a new item is selected in measurement combo box
        private void MeasurementComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caption is resolved through the collection rather than by list index, so the id
            // is found from the caption text.
            MeasurementValue selectedValue = m_MeasValColl.GetMeasValByCaption(measurementComboBox.SelectedItem.ToString());
            MeasurementValueId measurementValueId = selectedValue.MeasValType;
            updateMeasurementValueSelection(measurementValueId);
        }

        // Updates GUI elements according to chosen value type
        private void updateMeasurementValueSelection(MeasurementValueId valueId)
        {
            // Updates unit combox box
            String[] units = m_UnitColl.GetUnitStringSet(valueId);
            // Clearing first leaves only the units that belong to valueId in the list.
            unitComboBox.Items.Clear();
            unitComboBox.Items.AddRange(units);

            // Updates measurement Value and Measurement helper
            m_measurementValue = valueId;
            m_Unit = m_UnitColl.GetDefaultUnit(m_measurementValue);
            // Once the unit handler is attached, this selection runs updateUnitSelection, so the
            // helper receives the default unit before it receives the new value type on the next
            // line.
            unitComboBox.SelectedItem = m_UnitColl.GetUnitString(m_Unit);

            // Update measurement value
            m_measurementHelper.UpdateMeasurementValue(m_measurementValue);
        }

        // Updates GUI elements according to chosen unit
        private void updateUnitSelection()
        {
            // Maps the shown unit string back to a Unit and hands it to the helper; this runs on
            // every change of the unit selection, whether by the user or by code.
            m_Unit = m_UnitColl.GetUnitId(unitComboBox.SelectedItem.ToString());
            m_measurementHelper.UpdateUnit(m_Unit);
        }

        #region RealTimeValueListenerIfc Members

        // Called from Device::RealTimeValueReceived
        public void AddData(double actualTime, MeasurementValueId measureValue, float[] realTimeValues, float min, float max, float avg)
        {
            // Samples are dropped while the measurement box is unchecked, so the shown value stays
            // frozen.
            if (measurementCheckBox.Checked)
            {
                // The helper receives the current text and returns the new text; checkLimits runs
                // only when the text actually changes, not on every sample.
                string measurementValue = m_measurementHelper.AddData(measurementValueTextBox.Text, actualTime, measureValue, realTimeValues, min, max, avg);
                if (!measurementValueTextBox.Text.Equals(measurementValue))
                {
                    this.measurementValueTextBox.Text = measurementValue;
                    checkLimits();
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets ResultPass from the limits and from whichever value boxes are checked: each checked
        /// value must lie in the closed range from low to high, and the row fails when neither box
        /// is checked. Example: low 10, high 20, measured 20, observed 25, both checked, gives true
        /// after the measured value and false after the observed value, so the cross is shown.
        /// </summary>
        private void checkLimits()
        {
            double llimit = 0;
            double hlimit = 0;

            // Starts true so that each checked value can only clear it through the &= below.
            bool new_result_pass = true;
            try
            {
                // Limits are read from the text on each call; the limit boxes have no handler, so
                // a limit edit shows in the result only at the next value change.
                llimit = MeasurementHelper.ConvertStringToDouble(limitLowTextBox.Text);
                hlimit = MeasurementHelper.ConvertStringToDouble(limitHighTextBox.Text);

                if (llimit != double.NaN && hlimit != double.NaN)
                {
                    if(!measurementCheckBox.Checked && !observedCheckBox.Checked)
                    {
                        // If neither of checkboxes checked, result can't be pass
                        new_result_pass = false;
                    }

                    if (measurementCheckBox.Checked)
                    {
                        // Update ResultPass based on new measurement
                        double measVal = MeasurementHelper.ConvertStringToDouble(measurementValueTextBox.Text);
                        new_result_pass &= measVal >= llimit && measVal <= hlimit;
                    }
                    if (observedCheckBox.Checked)
                    {
                        // Update ResultPass based on new measurement
                        double obsVal = MeasurementHelper.ConvertStringToDouble(observedValueTextBox.Text);
                        new_result_pass &= obsVal >= llimit && obsVal <= hlimit;
                    }
                }
            }
            catch
            {
                // If parsing to double fails, result can't be pass
                new_result_pass = false;
            }

            // Assigning through the property also sets the icon, even when the result is
            // unchanged; any exception from the conversions above leaves false here.
            ResultPass = new_result_pass;
        }
    }
}
