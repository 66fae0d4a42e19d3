/*
 * Presents the volume standardisation choices as a column of radio buttons, each with a
 * descriptive label in the next table column, and passes the user's choice to an
 * OptionsStandardisationPresenter. The presenter drives the control through three methods:
 * LoadStrings sets localised captions, UpdateDeviceSpecificFeatures enables or disables pairs from
 * a SoftwareFeatureAvailability, and ChangeStandardisation checks the button for a VolumeStandard.
 * In the other direction, every radio button's ToggleStateChanged goes to OnToggleStateChanged,
 * which reads the whole group with GetStandardisation and passes the result to
 * Presenter.StandardisationChanged. The mapping between enum values and buttons is written out
 * twice, once in the switch and once in the if-else chain. A new standard therefore needs a field,
 * a grid cell, an event hookup and an entry in both methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options
{
    /// <summary>
    /// The 22 radio buttons all sit in tableLayoutPanel1, and their checked state is the only
    /// record of the selected standard; no field holds it separately.
    /// </summary>
    public class OptionsStandardisationUserControl : BaseUserControlView<OptionsStandardisationPresenter>, OptionsStandardisationViewIfc, OptionsViewIfc, ViewIfc
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private RadGroupBox GB_Standardisation;
        /// <summary>
        /// Two-column grid: each radio button goes in column 0 and its description label in column
        /// 1 of the same row.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each LB_ label describes the RB_ radio button with the same suffix; where
        /// UpdateDeviceSpecificFeatures changes one of them, it changes both.
        /// </summary>
        private RadLabel LB_Standardisation_ATP;
        private RadLabel LB_Standardisation_BTPD;
        private RadLabel LB_Standardisation_20_1013;
        private RadRadioButton RB_Standardisation_ATP;
        private RadLabel LB_Standardisation_15_1013;
        private RadRadioButton RB_Standardisation_ATPD;
        private RadLabel LB_Standardisation_20_981;
        private RadRadioButton RB_Standardisation_ATPS;
        private RadLabel LB_Standardisation_0_1013;
        private RadRadioButton RB_Standardisation_AP21;
        private RadLabel LB_Standardisation_ATPD;
        private RadLabel LB_Standardisation_ATPS;
        private RadLabel LB_Standardisation_BTPS;
        private RadLabel LB_Standardisation_AP21;
        private RadLabel LB_Standardisation_STPH;
        private RadLabel LB_Standardisation_STP;
        private RadRadioButton RB_Standardisation_STP;
        private RadRadioButton RB_Standardisation_25_991;
        private RadRadioButton RB_Standardisation_0_1013;
        private RadRadioButton RB_Standardisation_20_1013;
        private RadRadioButton RB_Standardisation_15_1013;
        private RadRadioButton RB_Standardisation_BTPD;
        private RadRadioButton RB_Standardisation_STPH;
        private RadRadioButton RB_Standardisation_20_981;
        private RadRadioButton RB_Standardisation_BTPS;
        private RadRadioButton RB_Standardisation_STP20;
        private RadRadioButton RB_Standardisation_STPD0;
        private RadRadioButton RB_Standardisation_23_1013;
        private RadRadioButton RB_Standardisation_AP25;
        private RadRadioButton RB_Standardisation_STPD21;
        private CustomToolTip toolTip1;
        private RadLabel LB_Standardisation_25_991;
        private RadRadioButton RB_Standardisation_NTPD;
        private RadLabel LB_Standardisation_NTPD;
        private RadRadioButton RB_Standardisation_NTPS;
        private RadLabel LB_Standardisation_NTPS;
        private RadRadioButton RB_Standardisation_BTPS_A;
        private RadRadioButton RB_Standardisation_BTPD_A;
        private RadLabel LB_Standardisation_BTPS_A;
        private RadLabel LB_Standardisation_BTPD_A;
        private RadLabel LB_Standardisation_STP20;
        private RadLabel LB_Standardisation_STPD0;
        private RadLabel LB_Standardisation_23_1013;
        private RadLabel LB_Standardisation_AP25;
        private RadLabel LB_Standardisation_STPD21;

        /// <summary>
        /// Builds all child controls; buttons and labels keep their placeholder designer text until
        /// LoadStrings runs.
        /// </summary>
        public OptionsStandardisationUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the presenter and hands it this control as its view.
        /// </summary>
        protected override OptionsStandardisationPresenter InitializePresenter() => new OptionsStandardisationPresenter(this);

        /// <summary>Load the strings for internationalisation.</summary>
        public void LoadStrings(SoftwareFeatureAvailability softwareFeatures)
        {
            // Every assignment here replaces the placeholder text set in InitializeComponent with
            // a string looked up in m_resourceManager.
            GB_Standardisation.Text = m_resourceManager.GetString("Standardisation");
            // Radio buttons use each standard's short code as the key; some keys contain a slash,
            // as in "0/1013", where the field and enum names use an underscore.
            RB_Standardisation_ATP.Text = m_resourceManager.GetString("ATP");
            RB_Standardisation_ATPD.Text = m_resourceManager.GetString("ATPD");
            RB_Standardisation_ATPS.Text = m_resourceManager.GetString("ATPS");
            RB_Standardisation_AP21.Text = m_resourceManager.GetString("AP21");
            RB_Standardisation_STP.Text = m_resourceManager.GetString("STP");
            RB_Standardisation_STPH.Text = m_resourceManager.GetString("STPH");
            RB_Standardisation_BTPS.Text = m_resourceManager.GetString("BTPS");
            RB_Standardisation_BTPD.Text = m_resourceManager.GetString("BTPD");
            RB_Standardisation_0_1013.Text = m_resourceManager.GetString("0/1013");
            RB_Standardisation_20_981.Text = m_resourceManager.GetString("20/981");
            RB_Standardisation_15_1013.Text = m_resourceManager.GetString("15/1013");
            RB_Standardisation_20_1013.Text = m_resourceManager.GetString("20/1013");
            RB_Standardisation_25_991.Text = m_resourceManager.GetString("25/991");
            RB_Standardisation_BTPS_A.Text = m_resourceManager.GetString("BTPS_A");
            RB_Standardisation_BTPD_A.Text = m_resourceManager.GetString("BTPD_A");
            RB_Standardisation_NTPD.Text = m_resourceManager.GetString("NTPD");
            RB_Standardisation_NTPS.Text = m_resourceManager.GetString("NTPS");
            RB_Standardisation_STP20.Text = m_resourceManager.GetString("STP20");
            RB_Standardisation_STPD0.Text = m_resourceManager.GetString("STPD0");
            RB_Standardisation_23_1013.Text = m_resourceManager.GetString("23/1013");
            RB_Standardisation_AP25.Text = m_resourceManager.GetString("AP25");
            RB_Standardisation_STPD21.Text = m_resourceManager.GetString("STPD21");

            // Labels use a "TTStandardisation" prefix on the key and get the longer description
            // shown beside each button.
            LB_Standardisation_ATP.Text = m_resourceManager.GetString("TTStandardisationATP");
            LB_Standardisation_ATPD.Text = m_resourceManager.GetString("TTStandardisationATPD");
            LB_Standardisation_ATPS.Text = m_resourceManager.GetString("TTStandardisationATPS");
            LB_Standardisation_AP21.Text = m_resourceManager.GetString("TTStandardisationAP21");
            LB_Standardisation_STP.Text = m_resourceManager.GetString("TTStandardisationSTP");
            LB_Standardisation_STPH.Text = m_resourceManager.GetString("TTStandardisationSTPH");
            LB_Standardisation_BTPS.Text = m_resourceManager.GetString("TTStandardisationBTPS");
            LB_Standardisation_BTPD.Text = m_resourceManager.GetString("TTStandardisationBTPD");
            LB_Standardisation_0_1013.Text = m_resourceManager.GetString("TTStandardisation0/1013");
            LB_Standardisation_20_981.Text = m_resourceManager.GetString("TTStandardisation20/981");
            LB_Standardisation_15_1013.Text = m_resourceManager.GetString("TTStandardisation15/1013");
            LB_Standardisation_20_1013.Text = m_resourceManager.GetString("TTStandardisation20/1013");
            LB_Standardisation_25_991.Text = m_resourceManager.GetString("TTStandardisation25/991");
            LB_Standardisation_BTPS_A.Text = m_resourceManager.GetString("TTStandardisationBTPS_A");
            LB_Standardisation_BTPD_A.Text = m_resourceManager.GetString("TTStandardisationBTPD_A");
            LB_Standardisation_NTPD.Text = m_resourceManager.GetString("TTStandardisationNTPD");
            LB_Standardisation_NTPS.Text = m_resourceManager.GetString("TTStandardisationNTPS");
            LB_Standardisation_STP20.Text = m_resourceManager.GetString("TTStandardisationSTP20");
            LB_Standardisation_STPD0.Text = m_resourceManager.GetString("TTStandardisationSTPD0");
            LB_Standardisation_23_1013.Text = m_resourceManager.GetString("TTStandardisation23_1013");
            LB_Standardisation_AP25.Text = m_resourceManager.GetString("TTStandardisationAP25");
            LB_Standardisation_STPD21.Text = m_resourceManager.GetString("TTStandardisationSTPD21");
        }

        /// <summary>Update the enabled state of Device specific features</summary>
        public void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures)
        {
            // The button and its label always receive the same flag, so a pair is never
            // half-enabled. Only 13 pairs depend on the flags; ATP, STP, BTPS, BTPD and the
            // 0/1013, 20/981, 15/1013, 20/1013 and 25/991 pairs are not touched and keep their
            // current enabled state.
            RB_Standardisation_AP21.Enabled = softwareFeatures.StandardisationAP21Available;
            LB_Standardisation_AP21.Enabled = softwareFeatures.StandardisationAP21Available;

            // Nothing here unchecks a button that becomes disabled, so if it was selected,
            // GetStandardisation still returns its standard.
            RB_Standardisation_STPH.Enabled = softwareFeatures.StandardisationStphAvailable;
            LB_Standardisation_STPH.Enabled = softwareFeatures.StandardisationStphAvailable;

            RB_Standardisation_ATPD.Enabled = softwareFeatures.StandardisationAtpdAvailable;
            LB_Standardisation_ATPD.Enabled = softwareFeatures.StandardisationAtpdAvailable;

            RB_Standardisation_ATPS.Enabled = softwareFeatures.StandardisationAtpsAvailable;
            LB_Standardisation_ATPS.Enabled = softwareFeatures.StandardisationAtpsAvailable;

            RB_Standardisation_BTPS_A.Enabled = softwareFeatures.StandardisationBtpsaAvailable;
            LB_Standardisation_BTPS_A.Enabled = softwareFeatures.StandardisationBtpsaAvailable;

            RB_Standardisation_BTPD_A.Enabled = softwareFeatures.StandardisationBtpdaAvailable;
            LB_Standardisation_BTPD_A.Enabled = softwareFeatures.StandardisationBtpdaAvailable;

            RB_Standardisation_NTPD.Enabled = softwareFeatures.StandardisationNtpdAvailable;
            LB_Standardisation_NTPD.Enabled = softwareFeatures.StandardisationNtpdAvailable;

            RB_Standardisation_NTPS.Enabled = softwareFeatures.StandardisationNtpsAvailable;
            LB_Standardisation_NTPS.Enabled = softwareFeatures.StandardisationNtpsAvailable;

            RB_Standardisation_STP20.Enabled = softwareFeatures.StandardisationSTP20Available;
            LB_Standardisation_STP20.Enabled = softwareFeatures.StandardisationSTP20Available;

            RB_Standardisation_STPD0.Enabled = softwareFeatures.StandardisationSTPD0Available;
            LB_Standardisation_STPD0.Enabled = softwareFeatures.StandardisationSTPD0Available;

            RB_Standardisation_23_1013.Enabled = softwareFeatures.Standardisation231013Available;
            LB_Standardisation_23_1013.Enabled = softwareFeatures.Standardisation231013Available;

            RB_Standardisation_AP25.Enabled = softwareFeatures.StandardisationAP25Available;
            LB_Standardisation_AP25.Enabled = softwareFeatures.StandardisationAP25Available;

            RB_Standardisation_STPD21.Enabled = softwareFeatures.StandardisationSTPD21Available;
            LB_Standardisation_STPD21.Enabled = softwareFeatures.StandardisationSTPD21Available;
        }

        /// <summary>Change standardisation value</summary>
        public void ChangeStandardisation(VolumeStandard standard)
        {
            // Each handled enum value checks exactly one button. A value with no case falls
            // through and leaves the current selection as it was. When this changes a button's
            // state, that button's ToggleStateChanged handler runs as it would for a click.
            switch (standard)
            {
                case VolumeStandard.ATP:
                    RB_Standardisation_ATP.IsChecked = true;
                    break;
                case VolumeStandard.ATPD:
                    RB_Standardisation_ATPD.IsChecked = true;
                    break;
                case VolumeStandard.ATPS:
                    RB_Standardisation_ATPS.IsChecked = true;
                    break;
                case VolumeStandard.AP21:
                    RB_Standardisation_AP21.IsChecked = true;
                    break;
                case VolumeStandard.STP:
                    RB_Standardisation_STP.IsChecked = true;
                    break;
                case VolumeStandard.STPH:
                    RB_Standardisation_STPH.IsChecked = true;
                    break;
                case VolumeStandard.BTPS:
                    RB_Standardisation_BTPS.IsChecked = true;
                    break;
                case VolumeStandard.Standard0_1013:
                    RB_Standardisation_0_1013.IsChecked = true;
                    break;
                case VolumeStandard.Standard20_981:
                    RB_Standardisation_20_981.IsChecked = true;
                    break;
                case VolumeStandard.Standard15_1013:
                    RB_Standardisation_15_1013.IsChecked = true;
                    break;
                case VolumeStandard.Standard20_1013:
                    RB_Standardisation_20_1013.IsChecked = true;
                    break;
                case VolumeStandard.Standard25_991:
                    RB_Standardisation_25_991.IsChecked = true;
                    break;
                case VolumeStandard.BTPD:
                    RB_Standardisation_BTPD.IsChecked = true;
                    break;
                case VolumeStandard.BTPS_A:
                    RB_Standardisation_BTPS_A.IsChecked = true;
                    break;
                case VolumeStandard.BTPD_A:
                    RB_Standardisation_BTPD_A.IsChecked = true;
                    break;
                case VolumeStandard.NTPD:
                    RB_Standardisation_NTPD.IsChecked = true;
                    break;
                case VolumeStandard.NTPS:
                    RB_Standardisation_NTPS.IsChecked = true;
                    break;
                case VolumeStandard.STP20:
                    RB_Standardisation_STP20.IsChecked = true;
                    break;
                case VolumeStandard.STPD0:
                    RB_Standardisation_STPD0.IsChecked = true;
                    break;
                case VolumeStandard.AP25:
                    RB_Standardisation_AP25.IsChecked = true;
                    break;
                case VolumeStandard.Standard23_1013:
                    RB_Standardisation_23_1013.IsChecked = true;
                    break;
                case VolumeStandard.STPD21:
                    RB_Standardisation_STPD21.IsChecked = true;
                    break;
            }
        }

        /// <summary>Returns the standardisation value currently selected</summary>
        public VolumeStandard GetStandardisation()
        {
            // ATP is the fallback. If no button is checked, for example before
            // ChangeStandardisation has ever run, the method returns ATP, which cannot be told
            // apart from a real ATP choice.
            VolumeStandard standard = VolumeStandard.ATP;
            // Buttons are tested in a fixed order and the first checked one wins, so if two were
            // checked at once, ATP would beat ATPD, and so on down the chain. This order is not
            // the on-screen row order, where AP21 is row 0.
            if (RB_Standardisation_ATP.IsChecked)
            {
                standard = VolumeStandard.ATP;
            }
            else if (RB_Standardisation_ATPD.IsChecked)
            {
                standard = VolumeStandard.ATPD;
            }
            else if (RB_Standardisation_ATPS.IsChecked)
            {
                standard = VolumeStandard.ATPS;
            }
            else if (RB_Standardisation_AP21.IsChecked)
            {
                standard = VolumeStandard.AP21;
            }
            else if (RB_Standardisation_STP.IsChecked)
            {
                standard = VolumeStandard.STP;
            }
            else if (RB_Standardisation_STPH.IsChecked)
            {
                standard = VolumeStandard.STPH;
            }
            else if (RB_Standardisation_BTPS.IsChecked)
            {
                standard = VolumeStandard.BTPS;
            }
            else if (RB_Standardisation_0_1013.IsChecked)
            {
                standard = VolumeStandard.Standard0_1013;
            }
            else if (RB_Standardisation_20_981.IsChecked)
            {
                standard = VolumeStandard.Standard20_981;
            }
            else if (RB_Standardisation_15_1013.IsChecked)
            {
                standard = VolumeStandard.Standard15_1013;
            }
            else if (RB_Standardisation_20_1013.IsChecked)
            {
                standard = VolumeStandard.Standard20_1013;
            }
            else if (RB_Standardisation_25_991.IsChecked)
            {
                standard = VolumeStandard.Standard25_991;
            }
            else if (RB_Standardisation_BTPD.IsChecked)
            {
                standard = VolumeStandard.BTPD;
            }
            else if (RB_Standardisation_BTPS_A.IsChecked)
            {
                standard = VolumeStandard.BTPS_A;
            }
            else if (RB_Standardisation_BTPD_A.IsChecked)
            {
                standard = VolumeStandard.BTPD_A;
            }
            else if (RB_Standardisation_NTPD.IsChecked)
            {
                standard = VolumeStandard.NTPD;
            }
            else if (RB_Standardisation_NTPS.IsChecked)
            {
                standard = VolumeStandard.NTPS;
            }
            else if (RB_Standardisation_STP20.IsChecked)
            {
                standard = VolumeStandard.STP20;
            }
            else if (RB_Standardisation_STPD0.IsChecked)
            {
                standard = VolumeStandard.STPD0;
            }
            else if (RB_Standardisation_23_1013.IsChecked)
            {
                standard = VolumeStandard.Standard23_1013;
            }
            else if (RB_Standardisation_AP25.IsChecked)
            {
                standard = VolumeStandard.AP25;
            }
            else if (RB_Standardisation_STPD21.IsChecked)
            {
                standard = VolumeStandard.STPD21;
            }

            return standard;
        }

        /// <summary>
        /// Ignores sender and args and rebuilds the choice from the whole group, so the answer is
        /// the same whichever button fired. It runs on every toggle, including a button being
        /// unchecked, so one click can lead to more than one StandardisationChanged call with the
        /// same value.
        /// </summary>
        private void OnToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            VolumeStandard standard = GetStandardisation();
            // The presenter receives the enum value rather than the button, so it never depends on
            // control names.
            Presenter.StandardisationChanged(standard);
        }

        /// <summary>
        /// Designer dispose pattern: components is released only on an explicit Dispose, not from a
        /// finalizer, and the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every button and label, then suspends layout and calls BeginInit on each Telerik
        /// control so property changes are batched. It places each pair in the grid and wires every
        /// radio button to OnToggleStateChanged before EndInit and ResumeLayout apply everything at
        /// once. Column 0 is fixed at 120 pixels for buttons, column 1 takes the rest, and each row
        /// is 27 pixels tall. Rows run AP21, AP25, ATP, ATPD, ATPS, BTPD, BTPD-A, BTPS, BTPS-A, the
        /// numbered standards, NTPD, NTPS, STP, STP20, STPD0, STPD21, and finally STPH in row 21.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_Standardisation = new RadGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.LB_Standardisation_ATP = new RadLabel();
            this.LB_Standardisation_BTPD = new RadLabel();
            this.LB_Standardisation_20_1013 = new RadLabel();
            this.RB_Standardisation_ATP = new RadRadioButton();
            this.LB_Standardisation_15_1013 = new RadLabel();
            this.RB_Standardisation_ATPD = new RadRadioButton();
            this.LB_Standardisation_20_981 = new RadLabel();
            this.RB_Standardisation_ATPS = new RadRadioButton();
            this.LB_Standardisation_0_1013 = new RadLabel();
            this.RB_Standardisation_AP21 = new RadRadioButton();
            this.LB_Standardisation_ATPD = new RadLabel();
            this.LB_Standardisation_ATPS = new RadLabel();
            this.LB_Standardisation_BTPS = new RadLabel();
            this.LB_Standardisation_AP21 = new RadLabel();
            this.LB_Standardisation_STPH = new RadLabel();
            this.LB_Standardisation_STP = new RadLabel();
            this.RB_Standardisation_STP = new RadRadioButton();
            this.RB_Standardisation_0_1013 = new RadRadioButton();
            this.RB_Standardisation_20_1013 = new RadRadioButton();
            this.RB_Standardisation_15_1013 = new RadRadioButton();
            this.RB_Standardisation_BTPD = new RadRadioButton();
            this.RB_Standardisation_STPH = new RadRadioButton();
            this.RB_Standardisation_20_981 = new RadRadioButton();
            this.RB_Standardisation_BTPS = new RadRadioButton();
            this.LB_Standardisation_25_991 = new RadLabel();
            this.RB_Standardisation_25_991 = new RadRadioButton();
            this.RB_Standardisation_NTPD = new RadRadioButton();
            this.LB_Standardisation_NTPD = new RadLabel();
            this.LB_Standardisation_NTPS = new RadLabel();
            this.RB_Standardisation_NTPS = new RadRadioButton();
            this.RB_Standardisation_BTPS_A = new RadRadioButton();
            this.RB_Standardisation_BTPD_A = new RadRadioButton();
            this.LB_Standardisation_BTPS_A = new RadLabel();
            this.LB_Standardisation_BTPD_A = new RadLabel();
            this.RB_Standardisation_STP20 = new RadRadioButton();
            this.RB_Standardisation_STPD0 = new RadRadioButton();
            this.RB_Standardisation_23_1013 = new RadRadioButton();
            this.RB_Standardisation_AP25 = new RadRadioButton();
            this.RB_Standardisation_STPD21 = new RadRadioButton();
            this.LB_Standardisation_STP20 = new RadLabel();
            this.LB_Standardisation_STPD0 = new RadLabel();
            this.LB_Standardisation_23_1013 = new RadLabel();
            this.LB_Standardisation_AP25 = new RadLabel();
            this.LB_Standardisation_STPD21 = new RadLabel();
            this.toolTip1 = new CustomToolTip();
            ((ISupportInitialize)(this.GB_Standardisation)).BeginInit();
            this.GB_Standardisation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.LB_Standardisation_ATP)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPD)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_20_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATP)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_15_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATPD)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_20_981)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATPS)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_0_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_AP21)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_ATPD)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_ATPS)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPS)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_AP21)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPH)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_STP)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_STP)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_0_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_20_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_15_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPD)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPH)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_20_981)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPS)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_25_991)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_25_991)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_NTPD)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_NTPD)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_NTPS)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_NTPS)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPS_A)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPD_A)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPS_A)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPD_A)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_STP20)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPD0)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_23_1013)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_AP25)).BeginInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPD21)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_STP20)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPD0)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_23_1013)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_AP25)).BeginInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPD21)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Standardisation
            // 
            this.GB_Standardisation.AccessibleRole = AccessibleRole.Grouping;
            this.GB_Standardisation.Controls.Add(this.tableLayoutPanel1);
            this.GB_Standardisation.HeaderText = "GB_Standardisation";
            this.GB_Standardisation.Location = new Point(3, 3);
            this.GB_Standardisation.Name = "GB_Standardisation";
            this.GB_Standardisation.Padding = new Padding(5);
            this.GB_Standardisation.RootElement.Padding = new Padding(5);
            this.GB_Standardisation.Size = new Size(752, 630);
            this.GB_Standardisation.TabIndex = 10;
            this.GB_Standardisation.TabStop = false;
            this.GB_Standardisation.Text = "GB_Standardisation";
            ((RadGroupBoxElement)(this.GB_Standardisation.GetChildAt(0))).Padding = new Padding(5);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_ATP, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_BTPD, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_20_1013, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_ATP, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_15_1013, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_ATPD, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_20_981, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_ATPS, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_0_1013, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_AP21, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_ATPD, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_ATPS, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_BTPS, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_AP21, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STPH, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STP, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STP, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_0_1013, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_20_1013, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_15_1013, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_BTPD, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STPH, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_20_981, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_BTPS, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_25_991, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_25_991, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_NTPD, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_NTPD, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_NTPS, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_NTPS, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_BTPS_A, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_BTPD_A, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_BTPS_A, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_BTPD_A, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STP20, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STPD0, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_23_1013, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_AP25, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RB_Standardisation_STPD21, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STP20, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STPD0, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_23_1013, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_AP25, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LB_Standardisation_STPD21, 1, 20);
            this.tableLayoutPanel1.Location = new Point(5, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            for (int row = 0; row < 22; row++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            }
            this.tableLayoutPanel1.Size = new Size(742, 600);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // LB_Standardisation_ATP
            // 
            this.LB_Standardisation_ATP.Name = "LB_Standardisation_ATP";
            this.LB_Standardisation_ATP.Size = new Size(125, 18);
            this.LB_Standardisation_ATP.TabIndex = 1;
            this.LB_Standardisation_ATP.Text = "LB_Standardisation_ATP";
            this.LB_Standardisation_ATP.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_BTPD
            // 
            this.LB_Standardisation_BTPD.Name = "LB_Standardisation_BTPD";
            this.LB_Standardisation_BTPD.Size = new Size(132, 18);
            this.LB_Standardisation_BTPD.TabIndex = 17;
            this.LB_Standardisation_BTPD.Text = "LB_Standardisation_BTPD";
            this.LB_Standardisation_BTPD.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_20_1013
            // 
            this.LB_Standardisation_20_1013.Name = "LB_Standardisation_20_1013";
            this.LB_Standardisation_20_1013.Size = new Size(147, 18);
            this.LB_Standardisation_20_1013.TabIndex = 27;
            this.LB_Standardisation_20_1013.Text = "LB_Standardisation_20_1013";
            this.LB_Standardisation_20_1013.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_ATP
            // 
            this.RB_Standardisation_ATP.Name = "RB_Standardisation_ATP";
            this.RB_Standardisation_ATP.Size = new Size(40, 18);
            this.RB_Standardisation_ATP.TabIndex = 0;
            this.RB_Standardisation_ATP.Text = "ATP";
            this.RB_Standardisation_ATP.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_15_1013
            // 
            this.LB_Standardisation_15_1013.Name = "LB_Standardisation_15_1013";
            this.LB_Standardisation_15_1013.Size = new Size(147, 18);
            this.LB_Standardisation_15_1013.TabIndex = 25;
            this.LB_Standardisation_15_1013.Text = "LB_Standardisation_15_1013";
            this.LB_Standardisation_15_1013.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_ATPD
            // 
            this.RB_Standardisation_ATPD.Name = "RB_Standardisation_ATPD";
            this.RB_Standardisation_ATPD.Size = new Size(48, 18);
            this.RB_Standardisation_ATPD.TabIndex = 2;
            this.RB_Standardisation_ATPD.Text = "ATPD";
            this.RB_Standardisation_ATPD.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_20_981
            // 
            this.LB_Standardisation_20_981.Name = "LB_Standardisation_20_981";
            this.LB_Standardisation_20_981.Size = new Size(141, 18);
            this.LB_Standardisation_20_981.TabIndex = 23;
            this.LB_Standardisation_20_981.Text = "LB_Standardisation_20_981";
            this.LB_Standardisation_20_981.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_ATPS
            // 
            this.RB_Standardisation_ATPS.Name = "RB_Standardisation_ATPS";
            this.RB_Standardisation_ATPS.Size = new Size(46, 18);
            this.RB_Standardisation_ATPS.TabIndex = 4;
            this.RB_Standardisation_ATPS.Text = "ATPS";
            this.RB_Standardisation_ATPS.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_0_1013
            // 
            this.LB_Standardisation_0_1013.Name = "LB_Standardisation_0_1013";
            this.LB_Standardisation_0_1013.Size = new Size(141, 18);
            this.LB_Standardisation_0_1013.TabIndex = 21;
            this.LB_Standardisation_0_1013.Text = "LB_Standardisation_0_1013";
            this.LB_Standardisation_0_1013.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_AP21
            // 
            this.RB_Standardisation_AP21.Name = "RB_Standardisation_AP21";
            this.RB_Standardisation_AP21.Size = new Size(46, 18);
            this.RB_Standardisation_AP21.TabIndex = 6;
            this.RB_Standardisation_AP21.Text = "AP21";
            this.RB_Standardisation_AP21.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_ATPD
            // 
            this.LB_Standardisation_ATPD.Name = "LB_Standardisation_ATPD";
            this.LB_Standardisation_ATPD.Size = new Size(133, 18);
            this.LB_Standardisation_ATPD.TabIndex = 3;
            this.LB_Standardisation_ATPD.Text = "LB_Standardisation_ATPD";
            this.LB_Standardisation_ATPD.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_ATPS
            // 
            this.LB_Standardisation_ATPS.Name = "LB_Standardisation_ATPS";
            this.LB_Standardisation_ATPS.Size = new Size(131, 18);
            this.LB_Standardisation_ATPS.TabIndex = 5;
            this.LB_Standardisation_ATPS.Text = "LB_Standardisation_ATPS";
            this.LB_Standardisation_ATPS.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_BTPS
            // 
            this.LB_Standardisation_BTPS.Name = "LB_Standardisation_BTPS";
            this.LB_Standardisation_BTPS.Size = new Size(130, 18);
            this.LB_Standardisation_BTPS.TabIndex = 13;
            this.LB_Standardisation_BTPS.Text = "LB_Standardisation_BTPS";
            this.LB_Standardisation_BTPS.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_AP21
            // 
            this.LB_Standardisation_AP21.Name = "LB_Standardisation_AP21";
            this.LB_Standardisation_AP21.Size = new Size(131, 18);
            this.LB_Standardisation_AP21.TabIndex = 7;
            this.LB_Standardisation_AP21.Text = "LB_Standardisation_AP21";
            this.LB_Standardisation_AP21.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_STPH
            // 
            this.LB_Standardisation_STPH.Name = "LB_Standardisation_STPH";
            this.LB_Standardisation_STPH.Size = new Size(132, 18);
            this.LB_Standardisation_STPH.TabIndex = 11;
            this.LB_Standardisation_STPH.Text = "LB_Standardisation_STPH";
            this.LB_Standardisation_STPH.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_STP
            // 
            this.LB_Standardisation_STP.Name = "LB_Standardisation_STP";
            this.LB_Standardisation_STP.Size = new Size(124, 18);
            this.LB_Standardisation_STP.TabIndex = 9;
            this.LB_Standardisation_STP.Text = "LB_Standardisation_STP";
            this.LB_Standardisation_STP.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_STP
            // 
            this.RB_Standardisation_STP.Name = "RB_Standardisation_STP";
            this.RB_Standardisation_STP.Size = new Size(38, 18);
            this.RB_Standardisation_STP.TabIndex = 8;
            this.RB_Standardisation_STP.Text = "STP";
            this.RB_Standardisation_STP.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_0_1013
            // 
            this.RB_Standardisation_0_1013.Name = "RB_Standardisation_0_1013";
            this.RB_Standardisation_0_1013.Size = new Size(55, 18);
            this.RB_Standardisation_0_1013.TabIndex = 20;
            this.RB_Standardisation_0_1013.Text = "0_1013";
            this.RB_Standardisation_0_1013.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_20_1013
            // 
            this.RB_Standardisation_20_1013.Name = "RB_Standardisation_20_1013";
            this.RB_Standardisation_20_1013.Size = new Size(62, 18);
            this.RB_Standardisation_20_1013.TabIndex = 26;
            this.RB_Standardisation_20_1013.Text = "20_1013";
            this.RB_Standardisation_20_1013.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_15_1013
            // 
            this.RB_Standardisation_15_1013.Name = "RB_Standardisation_15_1013";
            this.RB_Standardisation_15_1013.Size = new Size(62, 18);
            this.RB_Standardisation_15_1013.TabIndex = 24;
            this.RB_Standardisation_15_1013.Text = "15_1013";
            this.RB_Standardisation_15_1013.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_BTPD
            // 
            this.RB_Standardisation_BTPD.Name = "RB_Standardisation_BTPD";
            this.RB_Standardisation_BTPD.Size = new Size(47, 18);
            this.RB_Standardisation_BTPD.TabIndex = 16;
            this.RB_Standardisation_BTPD.Text = "BTPD";
            this.RB_Standardisation_BTPD.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_STPH
            // 
            this.RB_Standardisation_STPH.Name = "RB_Standardisation_STPH";
            this.RB_Standardisation_STPH.Size = new Size(47, 18);
            this.RB_Standardisation_STPH.TabIndex = 10;
            this.RB_Standardisation_STPH.Text = "STPH";
            this.RB_Standardisation_STPH.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_20_981
            // 
            this.RB_Standardisation_20_981.Name = "RB_Standardisation_20_981";
            this.RB_Standardisation_20_981.Size = new Size(55, 18);
            this.RB_Standardisation_20_981.TabIndex = 22;
            this.RB_Standardisation_20_981.Text = "20_981";
            this.RB_Standardisation_20_981.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_BTPS
            // 
            this.RB_Standardisation_BTPS.Name = "RB_Standardisation_BTPS";
            this.RB_Standardisation_BTPS.Size = new Size(45, 18);
            this.RB_Standardisation_BTPS.TabIndex = 12;
            this.RB_Standardisation_BTPS.Text = "BTPS";
            this.RB_Standardisation_BTPS.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_25_991
            // 
            this.LB_Standardisation_25_991.Name = "LB_Standardisation_25_991";
            this.LB_Standardisation_25_991.Size = new Size(141, 18);
            this.LB_Standardisation_25_991.TabIndex = 29;
            this.LB_Standardisation_25_991.Text = "LB_Standardisation_25_991";
            this.LB_Standardisation_25_991.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_25_991
            // 
            this.RB_Standardisation_25_991.Name = "RB_Standardisation_25_991";
            this.RB_Standardisation_25_991.Size = new Size(55, 18);
            this.RB_Standardisation_25_991.TabIndex = 28;
            this.RB_Standardisation_25_991.Text = "25_991";
            this.RB_Standardisation_25_991.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_NTPD
            // 
            this.RB_Standardisation_NTPD.Name = "RB_Standardisation_NTPD";
            this.RB_Standardisation_NTPD.Size = new Size(49, 18);
            this.RB_Standardisation_NTPD.TabIndex = 30;
            this.RB_Standardisation_NTPD.Text = "NTPD";
            this.RB_Standardisation_NTPD.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_NTPD
            // 
            this.LB_Standardisation_NTPD.Name = "LB_Standardisation_NTPD";
            this.LB_Standardisation_NTPD.Size = new Size(134, 18);
            this.LB_Standardisation_NTPD.TabIndex = 31;
            this.LB_Standardisation_NTPD.Text = "LB_Standardisation_NTPD";
            this.LB_Standardisation_NTPD.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_NTPS
            // 
            this.LB_Standardisation_NTPS.Name = "LB_Standardisation_NTPS";
            this.LB_Standardisation_NTPS.Size = new Size(132, 18);
            this.LB_Standardisation_NTPS.TabIndex = 33;
            this.LB_Standardisation_NTPS.Text = "LB_Standardisation_NTPS";
            this.LB_Standardisation_NTPS.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_NTPS
            // 
            this.RB_Standardisation_NTPS.Name = "RB_Standardisation_NTPS";
            this.RB_Standardisation_NTPS.Size = new Size(47, 18);
            this.RB_Standardisation_NTPS.TabIndex = 32;
            this.RB_Standardisation_NTPS.Text = "NTPS";
            this.RB_Standardisation_NTPS.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_BTPS_A
            // 
            this.RB_Standardisation_BTPS_A.Name = "RB_Standardisation_BTPS_A";
            this.RB_Standardisation_BTPS_A.Size = new Size(57, 18);
            this.RB_Standardisation_BTPS_A.TabIndex = 14;
            this.RB_Standardisation_BTPS_A.Text = "BTPS-A";
            this.RB_Standardisation_BTPS_A.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // RB_Standardisation_BTPD_A
            // 
            this.RB_Standardisation_BTPD_A.Name = "RB_Standardisation_BTPD_A";
            this.RB_Standardisation_BTPD_A.Size = new Size(59, 18);
            this.RB_Standardisation_BTPD_A.TabIndex = 18;
            this.RB_Standardisation_BTPD_A.Text = "BTPD-A";
            this.RB_Standardisation_BTPD_A.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_BTPS_A
            // 
            this.LB_Standardisation_BTPS_A.Name = "LB_Standardisation_BTPS_A";
            this.LB_Standardisation_BTPS_A.Size = new Size(142, 18);
            this.LB_Standardisation_BTPS_A.TabIndex = 15;
            this.LB_Standardisation_BTPS_A.Text = "LB_Standardisation_BTPS_A";
            this.LB_Standardisation_BTPS_A.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // LB_Standardisation_BTPD_A
            // 
            this.LB_Standardisation_BTPD_A.Name = "LB_Standardisation_BTPD_A";
            this.LB_Standardisation_BTPD_A.Size = new Size(144, 18);
            this.LB_Standardisation_BTPD_A.TabIndex = 19;
            this.LB_Standardisation_BTPD_A.Text = "LB_Standardisation_BTPD_A";
            this.LB_Standardisation_BTPD_A.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_STP20
            // 
            this.RB_Standardisation_STP20.Name = "RB_Standardisation_STP20";
            this.RB_Standardisation_STP20.Size = new Size(59, 18);
            this.RB_Standardisation_STP20.TabIndex = 20;
            this.RB_Standardisation_STP20.Text = "STP20";
            this.RB_Standardisation_STP20.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_STP20
            // 
            this.LB_Standardisation_STP20.Name = "LB_Standardisation_STP20";
            this.LB_Standardisation_STP20.Size = new Size(144, 18);
            this.LB_Standardisation_STP20.TabIndex = 21;
            this.LB_Standardisation_STP20.Text = "LB_Standardisation_STP20";
            this.LB_Standardisation_STP20.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_STPD0
            // 
            this.RB_Standardisation_STPD0.Name = "RB_Standardisation_STPD0";
            this.RB_Standardisation_STPD0.Size = new Size(59, 18);
            this.RB_Standardisation_STPD0.TabIndex = 22;
            this.RB_Standardisation_STPD0.Text = "STPD0";
            this.RB_Standardisation_STPD0.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_STPD0
            // 
            this.LB_Standardisation_STPD0.Name = "LB_Standardisation_STPD0";
            this.LB_Standardisation_STPD0.Size = new Size(144, 18);
            this.LB_Standardisation_STPD0.TabIndex = 23;
            this.LB_Standardisation_STPD0.Text = "LB_Standardisation_STPD0";
            this.LB_Standardisation_STPD0.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_23_1013
            // 
            this.RB_Standardisation_23_1013.Name = "RB_Standardisation_23_1013";
            this.RB_Standardisation_23_1013.Size = new Size(59, 18);
            this.RB_Standardisation_23_1013.TabIndex = 24;
            this.RB_Standardisation_23_1013.Text = "23/1013";
            this.RB_Standardisation_23_1013.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_23_1013
            // 
            this.LB_Standardisation_23_1013.Name = "LB_Standardisation_23_1013";
            this.LB_Standardisation_23_1013.Size = new Size(144, 18);
            this.LB_Standardisation_23_1013.TabIndex = 25;
            this.LB_Standardisation_23_1013.Text = "LB_Standardisation_23_1013";
            this.LB_Standardisation_23_1013.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_AP25
            // 
            this.RB_Standardisation_AP25.Name = "RB_Standardisation_AP25";
            this.RB_Standardisation_AP25.Size = new Size(59, 18);
            this.RB_Standardisation_AP25.TabIndex = 26;
            this.RB_Standardisation_AP25.Text = "AP25";
            this.RB_Standardisation_AP25.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_AP25
            // 
            this.LB_Standardisation_AP25.Name = "LB_Standardisation_AP25";
            this.LB_Standardisation_AP25.Size = new Size(144, 18);
            this.LB_Standardisation_AP25.TabIndex = 27;
            this.LB_Standardisation_AP25.Text = "LB_Standardisation_AP25";
            this.LB_Standardisation_AP25.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // RB_Standardisation_STPD21
            // 
            this.RB_Standardisation_STPD21.Name = "RB_Standardisation_STPD21";
            this.RB_Standardisation_STPD21.Size = new Size(59, 18);
            this.RB_Standardisation_STPD21.TabIndex = 28;
            this.RB_Standardisation_STPD21.Text = "STPD21";
            this.RB_Standardisation_STPD21.ToggleStateChanged += new StateChangedEventHandler(this.OnToggleStateChanged);
            // 
            // LB_Standardisation_STPD21
            // 
            this.LB_Standardisation_STPD21.Name = "LB_Standardisation_STPD21";
            this.LB_Standardisation_STPD21.Size = new Size(144, 18);
            this.LB_Standardisation_STPD21.TabIndex = 29;
            this.LB_Standardisation_STPD21.Text = "LB_Standardisation_STPD21";
            this.LB_Standardisation_STPD21.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ShowAlways = true;
            // 
            // OptionsStandardisationUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.GB_Standardisation);
            this.Name = "OptionsStandardisationUserControl";
            this.Size = new Size(777, 585);
            ((ISupportInitialize)(this.GB_Standardisation)).EndInit();
            this.GB_Standardisation.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.LB_Standardisation_ATP)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPD)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_20_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATP)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_15_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATPD)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_20_981)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_ATPS)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_0_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_AP21)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_ATPD)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_ATPS)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPS)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_AP21)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPH)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_STP)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_STP)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_0_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_20_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_15_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPD)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPH)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_20_981)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPS)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_25_991)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_25_991)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_NTPD)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_NTPD)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_NTPS)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_NTPS)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPS_A)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_BTPD_A)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPS_A)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_BTPD_A)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_STP20)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPD0)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_23_1013)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_AP25)).EndInit();
            ((ISupportInitialize)(this.RB_Standardisation_STPD21)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_STP20)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPD0)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_23_1013)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_AP25)).EndInit();
            ((ISupportInitialize)(this.LB_Standardisation_STPD21)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Forwards the interface call to Control.Invoke, which runs the delegate on the thread
        /// that owns this control's window handle and returns its result. This lets callers on
        /// another thread reach these controls.
        /// </summary>
        object ViewIfc.Invoke(Delegate method) => Invoke(method);
    }
}
