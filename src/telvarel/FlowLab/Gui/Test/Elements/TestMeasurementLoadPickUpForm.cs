/*
 * Shows two checklists of numeric values, one read from ten "NumericSetting" slots and one from
 * ten "NumericMonitoringSetting" slots, and lets the user pick entries from both. Each loader
 * builds a SortedDictionary keyed by the configured position and then fills its checked list in
 * that key order, so list index i always matches the i-th dictionary value. On OK the checked
 * indexes of both lists are mapped back through that order into one MeasurementStruct list, read
 * afterwards together with the Measurement and Observed flags.
 */
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
	public partial class TestMeasurementLoadPickUpForm : Form
	{
        /// <summary>
        /// Keyed by the slot's position setting; after loading, its value order is the display
        /// order of measurementCheckedList.
        /// </summary>
        private SortedDictionary<int, MeasurementStruct> m_sortedMeasurementValues;
        private SortedDictionary<int, MeasurementStruct> m_sortedRespiratoryValues;
        /// <summary>
        /// Filled only by the OK handler: measurement picks first, then respiratory picks, each in
        /// display order.
        /// </summary>
        private List<MeasurementStruct> m_selectedMeasurementIds;

        public TestMeasurementLoadPickUpForm()
		{
            // The lists must exist before they are filled, and filled before the Select All
            // handlers can act on them.
            InitializeComponent();
            LoadMeasurementList();
            LoadRespiratoryList();
            m_selectedMeasurementIds = new List<MeasurementStruct>();
            okButton.Click += (sender, e) =>
            {
                DialogResult = DialogResult.OK;
                for (int i = 0; i < measurementCheckedList.Items.Count; ++i)
                {
                    if (measurementCheckedList.GetItemChecked(i))
                    {
                        // ElementAt walks the sorted values, so display index 2 gives the value
                        // with the third smallest position key.
                        m_selectedMeasurementIds.Add(m_sortedMeasurementValues.Values.ElementAt(i));
                    }
                }
                for (int i = 0; i < respiratoryCheckedList.Items.Count; ++i)
                {
                    if (respiratoryCheckedList.GetItemChecked(i))
                    {
                        m_selectedMeasurementIds.Add(m_sortedRespiratoryValues.Values.ElementAt(i));
                    }
                }
                Close();
            };
            allMeasCheckBox.CheckedChanged += AllMeasCheckBox_CheckedChanged;
            allRespCheckBox.CheckedChanged += AllRespCheckBox_CheckedChanged;
            // Runs last and replaces the designer's fixed captions with localized strings.
            UpdateLanguageStrings();
        }

        /// <summary>
        /// Stays empty unless the dialog was closed with OK.
        /// </summary>
        public List<MeasurementStruct> SelectedMeasurementIds
        {
            get
            {
                return m_selectedMeasurementIds;
            }
        }

        /// <summary>
        /// The designer starts this box checked, so it reads true unless the user clears it.
        /// </summary>
        public bool Measurement
        {
            get
            {
                return measurementCheckBox.Checked;
            }
        }

        public bool Observed
        {
            get
            {
                return observedCheckBox.Checked;
            }
        }

        private void UpdateLanguageStrings()
        {
            measurementValuesLabel.Text = LanguageResourceManager.GetInstance().GetString("MeasurementValues");
            respiratoryValuesLabel.Text = LanguageResourceManager.GetInstance().GetString("RespiratoryValues");
            allMeasCheckBox.Text = LanguageResourceManager.GetInstance().GetString("SelectAll");
            allRespCheckBox.Text = LanguageResourceManager.GetInstance().GetString("SelectAll");
            measurementCheckBox.Text = LanguageResourceManager.GetInstance().GetString("Measurement");
            observedCheckBox.Text = LanguageResourceManager.GetInstance().GetString("Observed");
        }

        /// <summary>
        /// Sets every item to the box's new state, so unchecking Select All also clears items the
        /// user checked by hand.
        /// </summary>
        private void AllRespCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < respiratoryCheckedList.Items.Count; ++i)
            {
                respiratoryCheckedList.SetItemChecked(i, allRespCheckBox.Checked);
            }
        }

        private void AllMeasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < measurementCheckedList.Items.Count; ++i)
            {
                measurementCheckedList.SetItemChecked(i, allMeasCheckBox.Checked);
            }
        }

        private void LoadMeasurementList()
        {
            m_sortedMeasurementValues = new SortedDictionary<int, MeasurementStruct>();

            // Numeric lists are numbered 0..9
            for (int numListNumber = 0; numListNumber < 10; ++numListNumber)
            {
                // Each slot number 0 to 9 is read once; settings are looked up by name and slot.
                SettingsIfc numericSettings = SettingsFactory.GetNamedSettings("NumericSetting", numListNumber);
                MeasurementValueId measurementId = (MeasurementValueId)numericSettings.GetIntValue("Num_MeasVal_ID");
                int position = numericSettings.GetIntValue("Num_Position");
                Unit unit = (Unit)numericSettings.GetIntValue("Num_Unit_ID");
                string lowLimit = numericSettings.GetStringValue("Num_LimitLo");
                string highLimit = numericSettings.GetStringValue("Num_LimitHi");
                string name = MeasurementValueCollection.GetInstance().GetMeasVal(measurementId).Caption;

                // Slots that share a position overwrite each other, the higher slot number
                // winning; with positions 3, 1, 1 only two entries remain, and the list shows
                // fewer than ten rows.
                m_sortedMeasurementValues[position] = new MeasurementStruct(measurementId, unit, lowLimit, highLimit, name);
            }

            foreach (var keyValuePair in m_sortedMeasurementValues)
            {
                // Adding in key order keeps the item indexes aligned with the dictionary, which
                // the OK handler relies on.
                measurementCheckedList.Items.Add(keyValuePair.Value.name);
            }
        }

        private void LoadRespiratoryList()
        {
            m_sortedRespiratoryValues = new SortedDictionary<int, MeasurementStruct>();

            // Numeric lists are numbered 0..9
            for (int numListNumber = 0; numListNumber < 10; ++numListNumber)
            {
                SettingsIfc numericSettings = SettingsFactory.GetNamedSettings("NumericMonitoringSetting", numListNumber);
                MeasurementValueId measurementId = (MeasurementValueId)numericSettings.GetIntValue("NumMonitoring_MeasVal_ID");
                // Same scheme as the measurement list, but read from the monitoring settings with
                // their own key prefix.
                int position = numericSettings.GetIntValue("NumMonitoring_Position");
                Unit unit = (Unit)numericSettings.GetIntValue("NumMonitoring_Unit_ID");
                string lowLimit = numericSettings.GetStringValue("NumMonitoring_LimitLo");
                string highLimit = numericSettings.GetStringValue("NumMonitoring_LimitHi");
                string name = MeasurementValueCollection.GetInstance().GetMeasVal(measurementId).Caption;

                m_sortedRespiratoryValues[position] = new MeasurementStruct(measurementId, unit, lowLimit, highLimit, name);
            }

            foreach (var keyValuePair in m_sortedRespiratoryValues)
            {
                respiratoryCheckedList.Items.Add(keyValuePair.Value.name);
            }
        }
    }
}
