using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Options
{
    /// <summary>
    /// prepare the data for the view
    /// </summary>
    public class OptionsUlfStandardisationPresenter : OptionsPresenterBase<OptionsUlfStandardisationViewIfc>
    {
        /// <summary>
        /// constructor, init dependency
        /// </summary>
        public OptionsUlfStandardisationPresenter(OptionsUlfStandardisationViewIfc view)
            : base(view)
        {
        }

        /// <summary>
        /// view loading complete, it is save load ant set values
        /// </summary>
        public override void ViewLoaded()
        {
            // Base handling runs first, then the stored standardisation is loaded into the view.
            base.ViewLoaded();

            // after view is loaded, load settings and update view
            LoadStandardisation();
        }

        /// <summary>
        /// Unlike the gas presenter, reloading here only updates the view and never writes to the
        /// settings, so a change notice cannot lead to another store.
        /// </summary>
        public override void SettingChanged(object sender, string setting)
        {
            base.SettingChanged(sender, setting);

            // notice a setting change
            if (setting == "Ulf_Standardisation_ID")
            {
                // StandardisationChanged only stores the value, so the view learns of a user
                // change through this reload when the change is reported for this key.
                LoadStandardisation();
            }
        }

        #region PRIVATE
        /// <summary>
        /// load the standardisation to the view
        /// </summary>
        public void LoadStandardisation()
        {
            // The stored int is cast to VolumeStandard without validation, so any stored number is
            // passed to the view.
            VolumeStandard standard = (VolumeStandard) m_deviceSettings.GetIntValue("Ulf_Standardisation_ID");
            m_view.ChangeStandardisation(standard);
        }
        #endregion

        #region EVENT_HANDLER

        /// <summary>
        /// event handler triggered once the standardisation has chanced
        /// </summary>
        /// <param name="standard"></param>
        public void StandardisationChanged(VolumeStandard standard)
        {
            // store in device settings
            m_deviceSettings.SetIntValue("Ulf_Standardisation_ID", (int)standard, true);
        }
        #endregion

    } // of class
} // of namespace
