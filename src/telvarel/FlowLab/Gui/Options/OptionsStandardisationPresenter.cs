/*
 * Mirrors the device setting "Standardisation_ID" in the view as a VolumeStandard: it pushes the
 * value when the view loads and whenever that key changes, and it writes the user's choice back.
 */
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options
{
    public class OptionsStandardisationPresenter : OptionsPresenterBase<OptionsStandardisationViewIfc>
    {
        public OptionsStandardisationPresenter(OptionsStandardisationViewIfc view)
            : base(view)
        {
        }

        public override void ViewLoaded()
        {
            base.ViewLoaded();
            LoadStandardisation();
        }

        public override void SettingChanged(object sender, string setting)
        {
            base.SettingChanged(sender, setting);
            // After the base language handling, only this key refreshes the view's selection.
            if (setting == "Standardisation_ID")
            {
                LoadStandardisation();
            }
        }

        public void LoadStandardisation()
        {
            // The setting is stored as an int and cast back to the enum by its numeric value.
            var standard = (VolumeStandard) m_deviceSettings.GetIntValue("Standardisation_ID");
            m_view.ChangeStandardisation(standard);
        }

        public void StandardisationChanged(VolumeStandard standard)
        {
            m_deviceSettings.SetIntValue("Standardisation_ID", (int)standard, true);
        }
    }
}
