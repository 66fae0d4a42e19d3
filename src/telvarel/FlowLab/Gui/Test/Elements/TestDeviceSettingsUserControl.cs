/*
 * Presents three device settings (gas type, volume standard and trigger mode) as combo boxes, each
 * with an enable check box, and on Apply writes each enabled and available selection into the
 * shared DeviceSettings object as an integer. The constructor must first build the controls, then
 * set the TestComponentManager that DisableBasedOnTestMode reads, and then fill the Id/name lists
 * that the combo boxes are bound to. The int properties map between a combo box selection and its
 * Id by searching those lists. Clone relies on the same lists, rebuilt by the new instance's own
 * constructor. Outside TestMode.Test the selectors are locked and only Apply stays usable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    public partial class TestDeviceSettingsUserControl : TestComponentUserControl
    {
        /// <summary>
        /// Settings object obtained by name in the constructor; ApplyButton_Click is the only code
        /// here that writes to it.
        /// </summary>
        private DeviceSettings m_deviceSettings;
        /// <summary>
        /// Backing lists for the three combo boxes; the property setters search them by Id, so they
        /// must exist before any setter runs.
        /// </summary>
        private List<IdNamePair> gasTypeList;
        private List<IdNamePair> volumeStandardList;
        private List<IdNamePair> triggerModeList;

        public TestDeviceSettingsUserControl(TestMode testMode)
        {
            InitializeComponent();

            // Assigned before DisableBasedOnTestMode is called, because that method reads
            // TestComponentManager.TestMode.
            TestComponentManager = new TestComponentManager(testMode, this);
            // The edit button is kept only in TestMode.Test; every other mode removes it from the
            // control.
            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
            }
            DisableBasedOnTestMode();

            applyButton.Click += ApplyButton_Click;

            m_deviceSettings = (DeviceSettings) SettingsFactory.GetNamedSettings("DeviceSettings");

            // Each Update method localises its row label and binds a fresh list to its combo box,
            // so the properties only work after these three calls.
            UpdateGasType();
            UpdateVolumeStandard();
            UpdateTriggerMode();

            // Replaces the designer's fixed English captions with localised strings.
            applyButton.Text = LanguageResourceManager.GetInstance().GetString("ApplySettings");
            labelEnabled1.Text = LanguageResourceManager.GetInstance().GetString("Enable");
            labelEnabled2.Text = LanguageResourceManager.GetInstance().GetString("Enable");
            labelEnabled3.Text = LanguageResourceManager.GetInstance().GetString("Enable");
        }

        /// <summary>
        /// Each setting is checked on its own: it is written only when its check box is ticked and
        /// the feature check for that Id passes, and a rejected setting does not stop the others.
        /// For example, with gas type Heliox (Id 5) ticked but GasTypeHelioxAvailable false, Gas_ID
        /// is left unchanged while Standardisation_ID and TriggerRespMode may still be written.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            if (GasTypeEnabled && GasTypeAvailable((GasType) GasType))
            {
                m_deviceSettings.SetIntValue("Gas_ID", GasType, true);
            }

            if (VolumeStandardEnabled && VolumeStandardAvailable((VolumeStandard) VolumeStandard))
            {
                m_deviceSettings.SetIntValue("Standardisation_ID", VolumeStandard, true);
            }

            if (TriggerModeEnabled && TriggerModeAvailable((TriggerModeId) TriggerMode))
            {
                m_deviceSettings.SetIntValue("TriggerRespMode", TriggerMode, true);
            }
        }

        /// <summary>
        /// The copy is always built in TestMode.Test, so it keeps the edit button and starts with
        /// Apply disabled whatever this instance's mode is. Selected Ids are matched against the
        /// clone's own freshly built lists, and the enabled flags are copied from the check boxes.
        /// </summary>
        public override object Clone()
        {
            var clone = new TestDeviceSettingsUserControl(TestMode.Test);
            clone.GasType = GasType;
            clone.VolumeStandard = VolumeStandard;
            clone.TriggerMode = TriggerMode;
            clone.GasTypeEnabled = GasTypeEnabled;
            clone.VolumeStandardEnabled = VolumeStandardEnabled;
            clone.TriggerModeEnabled = TriggerModeEnabled;
            return clone;
        }

        /// <summary>
        /// Returns the Id of the selected IdNamePair, so a selection must exist. The setter picks
        /// the list entry with that Id; if no entry matches, Find yields null and the selection is
        /// cleared.
        /// </summary>
        public int GasType
        {
            get { return ((IdNamePair) gasTypeComboBox.SelectedItem).Id; }
            set { gasTypeComboBox.SelectedItem = gasTypeList.Find(item => { return item.Id == value; }); }
        }

        /// <summary>
        /// Same Id mapping as GasType. This list is not ordered by Id, so the list position and the
        /// Id differ (Id 9 is the first entry).
        /// </summary>
        public int VolumeStandard
        {
            get { return ((IdNamePair) volumeStandardComboBox.SelectedItem).Id; }
            set { volumeStandardComboBox.SelectedItem = volumeStandardList.Find(item => { return item.Id == value; }); }
        }

        /// <summary>
        /// Same Id mapping as GasType, using the four trigger mode entries with Ids 0 to 3.
        /// </summary>
        public int TriggerMode
        {
            get { return ((IdNamePair) triggerModeComboBox.SelectedItem).Id; }
            set { triggerModeComboBox.SelectedItem = triggerModeList.Find(item => { return item.Id == value; }); }
        }

        /// <summary>
        /// These flags only mirror their check boxes; ApplyButton_Click uses them to decide which
        /// settings it may write.
        /// </summary>
        public bool GasTypeEnabled
        {
            get { return gasTypeCheckBox.Checked; }
            set { gasTypeCheckBox.Checked = value; }
        }

        public bool VolumeStandardEnabled
        {
            get { return volumeStandardCheckBox.Checked; }
            set { volumeStandardCheckBox.Checked = value; }
        }

        public bool TriggerModeEnabled
        {
            get { return triggerModeCheckBox.Checked; }
            set { triggerModeCheckBox.Checked = value; }
        }

        /// <summary>
        /// Outside TestMode.Test the value selectors and check boxes are disabled and Apply is
        /// enabled, so the values set in the editor can be applied but not changed. In
        /// TestMode.Test the selectors stay editable and Apply is disabled.
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();

            // Disable all the elements as we just don't want these values updated in the factory test
            if (TestComponentManager.TestMode != TestMode.Test)
            {
                gasTypeComboBox.Enabled = false;
                volumeStandardComboBox.Enabled = false;
                triggerModeComboBox.Enabled = false;
                gasTypeCheckBox.Enabled = false;
                volumeStandardCheckBox.Enabled = false;
                triggerModeCheckBox.Enabled = false;
                applyButton.Enabled = true;
            }
            else
            {
                applyButton.Enabled = false;
            }
        }

        /// <summary>
        /// Ids 0 to 9 follow the order of the GasType members listed. ApplyButton_Click casts the
        /// selected Id back to GasType, so each Id is the value that cast interprets. Display names
        /// come from resource keys equal to the enum member names.
        /// </summary>
        private void UpdateGasType()
        {
            gasTypeLabel.Text = LanguageResourceManager.GetInstance().GetString("Gastype");
            gasTypeList = new List<IdNamePair>();
            gasTypeList.Add(new IdNamePair(0, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.Air.ToString())));
            gasTypeList.Add(new IdNamePair(1, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.AirOxygenManual.ToString())));
            gasTypeList.Add(new IdNamePair(2, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.AirOxygenAuto.ToString())));
            gasTypeList.Add(new IdNamePair(3, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.N2oOxygenManual.ToString())));
            gasTypeList.Add(new IdNamePair(4, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.N2oOxygenAuto.ToString())));
            gasTypeList.Add(new IdNamePair(5, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.Heliox.ToString())));
            gasTypeList.Add(new IdNamePair(6, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.HeOxygenManual.ToString())));
            gasTypeList.Add(new IdNamePair(7, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.HeOxygenAuto.ToString())));
            gasTypeList.Add(new IdNamePair(8, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.N2.ToString())));
            gasTypeList.Add(new IdNamePair(9, LanguageResourceManager.GetInstance().GetString(telvarel.FlowLab.Model.GasType.CO2.ToString())));

            // The list is bound before DisplayMember and ValueMember are set, and the properties
            // read IdNamePair.Id directly from SelectedItem rather than through SelectedValue.
            gasTypeComboBox.DataSource = gasTypeList;
            gasTypeComboBox.DisplayMember = "Name";
            gasTypeComboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Only the gas types listed here are gated by feature flags; any other value, including
        /// the Air entries, falls through to default and is treated as available. N2oOxygenManual
        /// passes if either the general N2O/oxygen flag or its manual-only flag is set, while both
        /// HeOxygen variants share one flag.
        /// </summary>
        private bool GasTypeAvailable(GasType gasType)
        {
            switch (gasType)
            {
                case telvarel.FlowLab.Model.GasType.N2oOxygenManual:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeN2OOxygenAvailable ||
                           SoftwareFeatureAvailability.GetInstance().GasTypeN2OOxygenManualAvailable;
                case telvarel.FlowLab.Model.GasType.N2oOxygenAuto:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeN2OOxygenAvailable;
                case telvarel.FlowLab.Model.GasType.Heliox:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeHelioxAvailable;
                case telvarel.FlowLab.Model.GasType.HeOxygenManual:
                case telvarel.FlowLab.Model.GasType.HeOxygenAuto:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeHeOxygenAvailable;
                case telvarel.FlowLab.Model.GasType.N2:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeN2Available;
                case telvarel.FlowLab.Model.GasType.CO2:
                    return SoftwareFeatureAvailability.GetInstance().GasTypeCO2Available;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Entries are listed in display order, not Id order, and the Ids are not contiguous with
        /// their positions: for example, Id 0 is third and Id 21 is second to last. Labels are
        /// resource keys such as "AP21" or "20/1013".
        /// </summary>
        private void UpdateVolumeStandard()
        {
            volumeStandardLabel.Text = LanguageResourceManager.GetInstance().GetString("GasStandard");
            volumeStandardList = new List<IdNamePair>();

            volumeStandardList.Add(new IdNamePair(9, LanguageResourceManager.GetInstance().GetString("AP21")));
            volumeStandardList.Add(new IdNamePair(19, LanguageResourceManager.GetInstance().GetString("AP25")));
            volumeStandardList.Add(new IdNamePair(0, LanguageResourceManager.GetInstance().GetString("ATP")));
            volumeStandardList.Add(new IdNamePair(11, LanguageResourceManager.GetInstance().GetString("ATPD")));
            volumeStandardList.Add(new IdNamePair(12, LanguageResourceManager.GetInstance().GetString("ATPS")));
            volumeStandardList.Add(new IdNamePair(3, LanguageResourceManager.GetInstance().GetString("BTPD")));
            volumeStandardList.Add(new IdNamePair(2, LanguageResourceManager.GetInstance().GetString("BTPS")));
            volumeStandardList.Add(new IdNamePair(13, LanguageResourceManager.GetInstance().GetString("BTPS_A")));
            volumeStandardList.Add(new IdNamePair(14, LanguageResourceManager.GetInstance().GetString("BTPD_A")));
            volumeStandardList.Add(new IdNamePair(4, LanguageResourceManager.GetInstance().GetString("0/1013")));
            volumeStandardList.Add(new IdNamePair(6, LanguageResourceManager.GetInstance().GetString("15/1013")));
            volumeStandardList.Add(new IdNamePair(7, LanguageResourceManager.GetInstance().GetString("20/1013")));
            volumeStandardList.Add(new IdNamePair(20, LanguageResourceManager.GetInstance().GetString("23/1013")));
            volumeStandardList.Add(new IdNamePair(5, LanguageResourceManager.GetInstance().GetString("20/981")));
            volumeStandardList.Add(new IdNamePair(8, LanguageResourceManager.GetInstance().GetString("25/991")));
            volumeStandardList.Add(new IdNamePair(15, LanguageResourceManager.GetInstance().GetString("NTPD")));
            volumeStandardList.Add(new IdNamePair(16, LanguageResourceManager.GetInstance().GetString("NTPS")));
            volumeStandardList.Add(new IdNamePair(1, LanguageResourceManager.GetInstance().GetString("STP")));
            volumeStandardList.Add(new IdNamePair(17, LanguageResourceManager.GetInstance().GetString("STP20")));
            volumeStandardList.Add(new IdNamePair(18, LanguageResourceManager.GetInstance().GetString("STPD0")));
            volumeStandardList.Add(new IdNamePair(21, LanguageResourceManager.GetInstance().GetString("STPD21")));
            volumeStandardList.Add(new IdNamePair(10, LanguageResourceManager.GetInstance().GetString("STPH")));

            volumeStandardComboBox.DataSource = volumeStandardList;
            volumeStandardComboBox.DisplayMember = "Name";
            volumeStandardComboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Only the standards named in the cases need a feature flag. Every other value, such as
        /// the entries labelled ATP, BTPD or BTPS, reaches default and is treated as available.
        /// </summary>
        private bool VolumeStandardAvailable(VolumeStandard volumeStandard)
        {
            switch (volumeStandard)
            {
                case telvarel.FlowLab.Model.VolumeStandard.AP21:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationAP21Available;
                case telvarel.FlowLab.Model.VolumeStandard.AP25:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationAP25Available;
                case telvarel.FlowLab.Model.VolumeStandard.ATPD:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationAtpdAvailable;
                case telvarel.FlowLab.Model.VolumeStandard.ATPS:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationAtpsAvailable;
                case telvarel.FlowLab.Model.VolumeStandard.BTPS_A:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationBtpsaAvailable;
                case telvarel.FlowLab.Model.VolumeStandard.Standard23_1013:
                    return SoftwareFeatureAvailability.GetInstance().Standardisation231013Available;
                case telvarel.FlowLab.Model.VolumeStandard.NTPD:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationNtpdAvailable;
                case telvarel.FlowLab.Model.VolumeStandard.NTPS:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationNtpsAvailable;
                case telvarel.FlowLab.Model.VolumeStandard.STP20:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationSTP20Available;
                case telvarel.FlowLab.Model.VolumeStandard.STPD0:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationSTPD0Available;
                case telvarel.FlowLab.Model.VolumeStandard.STPD21:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationSTPD21Available;
                case telvarel.FlowLab.Model.VolumeStandard.STPH:
                    return SoftwareFeatureAvailability.GetInstance().StandardisationStphAvailable;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Four fixed modes with Ids 0 to 3. The selected Id is later cast to TriggerModeId for the
        /// availability check.
        /// </summary>
        private void UpdateTriggerMode()
        {
            triggerModeLabel.Text = LanguageResourceManager.GetInstance().GetString("TriggerMode");
            triggerModeList = new List<IdNamePair>();
            triggerModeList.Add(new IdNamePair(0, LanguageResourceManager.GetInstance().GetString("Adult")));
            triggerModeList.Add(new IdNamePair(1, LanguageResourceManager.GetInstance().GetString("Pediatric")));
            triggerModeList.Add(new IdNamePair(2, LanguageResourceManager.GetInstance().GetString("HighFrequency")));
            triggerModeList.Add(new IdNamePair(3, LanguageResourceManager.GetInstance().GetString("Auto")));

            triggerModeComboBox.DataSource = triggerModeList;
            triggerModeComboBox.DisplayMember = "Name";
            triggerModeComboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Only TriggerModeId.AutoTrigger is restricted: it passes only when DeviceProxy reports
        /// the PF300Pro device type, and every other mode always passes.
        /// </summary>
        private bool TriggerModeAvailable(TriggerModeId triggerMode)
        {
            return triggerMode != TriggerModeId.AutoTrigger ||
                   DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro;
        }
    }
}
