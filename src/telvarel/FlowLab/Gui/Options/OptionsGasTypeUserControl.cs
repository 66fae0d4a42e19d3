/*
 * Shows the gas-type options as a list of radio buttons and passes the user's choices to an
 * OptionsGasTypePresenter that the control creates for itself. The public Load and Update methods
 * set labels, visibility, the checked button and the field values. The private handlers read the
 * widgets and call the presenter's GasTypeChanged, OxyConcentrationChanged or CustomGasChanged.
 * One oxygen concentration value is copied into three edit boxes (air, N2O and helium), and at
 * most one of their panels is enabled at a time. Custom gas density, viscosity and coefficient
 * come from a calculator dialog rather than typing, since their boxes are disabled.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Options.CustomGas;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Options
{
    public partial class OptionsGasTypeUserControl : BaseUserControlView<OptionsGasTypePresenter>, OptionsGasTypeViewIfc
    {
        public OptionsGasTypeUserControl()
        {
            // InitializeComponent builds the widgets and wires their events, so it must run before
            // any Update or Load method touches a control.
            InitializeComponent();
        }

        protected override OptionsGasTypePresenter InitializePresenter()
        {
            // The control passes itself so the presenter can call back through
            // OptionsGasTypeViewIfc.
            return new OptionsGasTypePresenter(this);
        }

        public void LoadStrings(SoftwareFeatureAvailability softwareFeatures)
        {
            // Gas Type
            GB_Gas.Text = m_resourceManager.GetString("Gastype");
            RB_Gas_Air.Text = m_resourceManager.GetString("Air");
            RB_Gas_AirOxygenManual.Text = m_resourceManager.GetString("AirOxygenManual");
            RB_Gas_AirOxygenAuto.Text = m_resourceManager.GetString("AirOxygenAuto");

            picLine1.Visible = true;
            picLine2.Visible = true;
            picLine3.Visible = true;

            RB_Gas_N2oOxygenManual.Text = m_resourceManager.GetString("N2oOxygenManual");

            RB_Gas_N2oOxygenAuto.Text = m_resourceManager.GetString("N2oOxygenAuto");

            // When only the manual N2O/oxygen option is licensed, the manual button is relabelled
            // with the plain N2O string, so it reads as a single gas rather than a mixture.
            if (!softwareFeatures.GasTypeN2OOxygenAvailable && softwareFeatures.GasTypeN2OOxygenManualAvailable)
            {
                RB_Gas_N2oOxygenManual.Text = m_resourceManager.GetString("N2O");
            }

            // Gas Type Heliox specifing oxygen concentration is required
            RB_Gas_Heliox.Text = m_resourceManager.GetString("Heliox");
            RB_Gas_HeOxygenManual.Text = m_resourceManager.GetString("HeOxygenManual");
            RB_Gas_HeOxygenAuto.Text = m_resourceManager.GetString("HeOxygenAuto");
            RB_Gas_N2.Text = m_resourceManager.GetString("N2");
            RB_Gas_CO2.Text = m_resourceManager.GetString("CO2");

            RB_Gas_CustomGas.Text = m_resourceManager.GetString(GasType.CustomGas.ToString());
            RB_Gas_CustomGas.Text = m_resourceManager.GetString("CustomGas");
            LB_Gas_CustomGasDensity.Text = m_resourceManager.GetString("Density");
            LB_Gas_CustomGasViscosity.Text = m_resourceManager.GetString("Viscosity");
            LB_Gas_CustomGasViscosityCoefficient.Text = m_resourceManager.GetString("ViscosityCoefficient");
            toolTip1.SetToolTip(picCustomGasDensity, m_resourceManager.GetString("CustomGasConditions"));
            toolTip1.SetToolTip(picCustomGasViscosity, m_resourceManager.GetString("CustomGasConditions"));
            toolTip1.SetToolTip(picCustomGasViscosityCoefficient, m_resourceManager.GetString("CustomGasConditions"));
            // The trailing ellipsis marks that the button opens a dialog.
            btnCustomGasCalculator.Text = m_resourceManager.GetString("CustomGasCalculator") + @"...";
        }

        public void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures)
        {
            // Gas Type
            // Set N2O/Oxygen row visible only if there is N2O available
            RB_Gas_N2oOxygenManual.Visible = softwareFeatures.GasTypeN2OOxygenAvailable;
            P_Gas_N2oOxyConcentration.Visible = softwareFeatures.GasTypeN2OOxygenAvailable;
            RB_Gas_N2oOxygenAuto.Visible = softwareFeatures.GasTypeN2OOxygenAvailable;

            // This is the same manual-only case as in LoadStrings: the line above hid the manual
            // button, and this shows it again on its own, while the N2O concentration panel and
            // the auto button stay hidden.
            if (!softwareFeatures.GasTypeN2OOxygenAvailable && softwareFeatures.GasTypeN2OOxygenManualAvailable)
            {
                RB_Gas_N2oOxygenManual.Visible = softwareFeatures.GasTypeN2OOxygenManualAvailable;
            }

            // Gas Type Heliox specifing oxygen concentration is required
            P_Gas_HeOxyConcentration.Visible = softwareFeatures.GasTypeHeOxygenAvailable;
            // The helium/oxygen flag governs the manual button, the auto button and the
            // concentration panel together; plain Heliox has its own flag below.
            RB_Gas_HeOxygenManual.Visible = softwareFeatures.GasTypeHeOxygenAvailable;
            RB_Gas_HeOxygenAuto.Visible = softwareFeatures.GasTypeHeOxygenAvailable;

            RB_Gas_Heliox.Visible = softwareFeatures.GasTypeHelioxAvailable;
            RB_Gas_N2.Visible = softwareFeatures.GasTypeN2Available;
            RB_Gas_CO2.Visible = softwareFeatures.GasTypeCO2Available;

            // The custom gas flag hides or shows the parameter panel, its divider line and the
            // radio button as one unit.
            P_Gas_CustomGasParameters.Visible = softwareFeatures.GasTypeCustomAvailable;
            picLine4.Visible = softwareFeatures.GasTypeCustomAvailable;
            RB_Gas_CustomGas.Visible = softwareFeatures.GasTypeCustomAvailable;
        }

        public void UpdateGas(GasType type)
        {
            // Disable concentration group box at first, the required one will be set enabled.
            P_Gas_AirOxyConcentration.Enabled = false;
            // All three panels are disabled first so that afterwards at most one is enabled; only
            // the three manual types enable one.
            P_Gas_N2oOxyConcentration.Enabled = false;
            P_Gas_HeOxyConcentration.Enabled = false;

            switch (type)
            {
                case GasType.Air:
                    // Setting IsChecked can fire ToggleStateChanged, which is wired to
                    // RB_Gas_Click, so the presenter may hear back about the type it just set.
                    RB_Gas_Air.IsChecked = true;
                    break;
                case GasType.AirOxygenManual:
                    RB_Gas_AirOxygenManual.IsChecked = true;
                    P_Gas_AirOxyConcentration.Enabled = true;
                    break;
                case GasType.AirOxygenAuto:
                    RB_Gas_AirOxygenAuto.IsChecked = true;
                    break;
                case GasType.N2oOxygenManual:
                    RB_Gas_N2oOxygenManual.IsChecked = true;
                    P_Gas_N2oOxyConcentration.Enabled = true;
                    break;
                case GasType.N2oOxygenAuto:
                    RB_Gas_N2oOxygenAuto.IsChecked = true;
                    break;
                case GasType.Heliox:
                    RB_Gas_Heliox.IsChecked = true;
                    break;
                case GasType.HeOxygenManual:
                    RB_Gas_HeOxygenManual.IsChecked = true;
                    P_Gas_HeOxyConcentration.Enabled = true;
                    break;
                case GasType.HeOxygenAuto:
                    RB_Gas_HeOxygenAuto.IsChecked = true;
                    break;
                case GasType.N2:
                    RB_Gas_N2.IsChecked = true;
                    break;
                case GasType.CO2:
                    RB_Gas_CO2.IsChecked = true;
                    break;
                case GasType.CustomGas:
                    RB_Gas_CustomGas.IsChecked = true;
                    break;
                default:
                    // An unlisted value leaves the buttons as they were and all concentration
                    // panels disabled.
                    break;
            }
        }

        public void UpdateCustomGas(string density, string viscosity, string coefficient)
        {
            // The strings are shown as given, with no parsing or formatting here.
            TB_Gas_CustomGasDensity.Text = density;
            TB_Gas_CustomGasViscosity.Text = viscosity;
            TB_Gas_CustomGasViscosityCoefficient.Text = coefficient;
        }

        public void UpdateOxyConcentration(Int32 concentration)
        {
            // The same value goes into all three boxes, so switching between manual types shows
            // one concentration; for example, 30 becomes "30" in each.
            TB_Gas_AirOxyConcentration.Text = concentration.ToString();
            TB_Gas_HeOxyConcentration.Text = concentration.ToString();
            TB_Gas_N2oOxyConcentration.Text = concentration.ToString();
        }

        /// <summary>
        /// Every radio button shares this handler. It ignores which sender changed and scans the
        /// buttons in a fixed order, and the first checked button wins. It runs for a button
        /// turning off as well as for one turning on, so one click can reach the presenter more
        /// than once with the selection as it stands at that moment.
        /// </summary>
        private void RB_Gas_Click(object sender, StateChangedEventArgs args)
        {
            // If no button is checked at all, Air is reported.
            GasType gasType = GasType.Air;

            if (RB_Gas_Air.IsChecked)
            {
                gasType = GasType.Air;
            }
            else if (RB_Gas_AirOxygenManual.IsChecked)
            {
                gasType = GasType.AirOxygenManual;
            }
            else if (RB_Gas_AirOxygenAuto.IsChecked)
            {
                gasType = GasType.AirOxygenAuto;
            }
            else if (RB_Gas_N2oOxygenManual.IsChecked)
            {
                gasType = GasType.N2oOxygenManual;
            }
            else if (RB_Gas_N2oOxygenAuto.IsChecked)
            {
                gasType = GasType.N2oOxygenAuto;
            }
            else if (RB_Gas_Heliox.IsChecked)
            {
                gasType = GasType.Heliox;
            }
            else if (RB_Gas_HeOxygenManual.IsChecked)
            {
                gasType = GasType.HeOxygenManual;
            }
            else if (RB_Gas_HeOxygenAuto.IsChecked)
            {
                gasType = GasType.HeOxygenAuto;
            }
            else if (RB_Gas_N2.IsChecked)
            {
                gasType = GasType.N2;
            }
            else if (RB_Gas_CO2.IsChecked)
            {
                gasType = GasType.CO2;
            }
            else if (RB_Gas_CustomGas.IsChecked)
            {
                gasType = GasType.CustomGas;
            }

            Presenter.GasTypeChanged(gasType);
        }

        private void TB_Gas_OxyConcentration_Leave(object sender, EventArgs e)
        {
            // Any of the three concentration boxes can be the sender, and its text is committed
            // when focus leaves it.
            String enteredText = ((RadMaskedEditBox) sender).Text;
            OxyConcentrationChanged(enteredText);
        }

        private void TB_Gas_OxyConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter and Keys.Return share one value, so both tests match a carriage return;
            // this commits the value without waiting for focus to leave.
            if (e.KeyChar == Convert.ToChar(Keys.Enter) || e.KeyChar == Convert.ToChar(Keys.Return))
            {
                String enteredText = ((RadMaskedEditBox) sender).Text;
                OxyConcentrationChanged(enteredText);

                // Marking the key handled stops the box from processing Enter any further.
                e.Handled = true;
            }
        }

        private void OxyConcentrationChanged(String enteredText)
        {
            Single con;
            // The boolean result of TryToSingle is not checked, so con carries whatever value it
            // wrote out. The box's numeric "d" mask means the text is normally an integer, which
            // is passed on as a Single.
            StringHelper.TryToSingle(enteredText, out con, 0);

            Presenter.OxyConcentrationChanged(con);
        }

        private void btnCustomGasCalculator_Click(object sender, EventArgs e)
        {
            CustomGasCalculatorForm ccal = new CustomGasCalculatorForm();
            // The dialog is modal, and only an OK result sends the mixture's values on; any other
            // result changes nothing.
            ccal.ShowDialog(this);
            if (ccal.DialogResult == DialogResult.OK)
            {
                CustomGasChanged(ccal.MixtureGas.DensityString, ccal.MixtureGas.ViscosityString, ccal.MixtureGas.ViscosityCoefficientString);
            }
        }

        private void CustomGasChanged(string densityStr, string viscosityStr, string coefficientStr)
        {
            // The three strings reach the presenter unchanged; UpdateCustomGas is what writes
            // values into the disabled boxes.
            Presenter.CustomGasChanged(densityStr, viscosityStr, coefficientStr);
        }
    }
}
