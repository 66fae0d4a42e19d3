using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Model;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Options;

namespace telvarel.FlowLab.Gui.Options
{
    /// <summary>
    /// prepare the data for the OptionsUlfGasTypeView
    /// </summary>
    public class OptionsUlfGasTypePresenter : OptionsPresenterBase<OptionsUlfGasTypeViewIfc>,
                                              SettingListenerIfc
    {
        /// <summary>
        /// construcor, passing all depending references and itself to the base class
        /// </summary>
        public OptionsUlfGasTypePresenter(OptionsUlfGasTypeViewIfc view)
            : base(view)
        {
        }

        /// <summary>
        /// view has finished loading, it is therefore safe to actually set values
        /// </summary>
        public override void ViewLoaded()
        {
            // Base handling runs first so the presenter is fully set up before the stored gas type
            // is pushed to the view.
            base.ViewLoaded();

            // after loading - fire the change event so the View can set the options view
            // to the value used
            LoadGasType();
        }

        public override void SettingChanged(object sender, string setting)
        {
            base.SettingChanged(sender, setting);

            // Only the gas key triggers a reload; any other setting change is left to the base
            // class.
            if (setting == "Ulf_Gas_ID")
            {
                // This reload goes through GasTypeChanged, which writes the same value back to the
                // settings before updating the view.
                LoadGasType();
            }
        }

        /// <summary>
        /// user changed the gas type
        /// </summary>
        public void GasTypeChanged(GasType type)
        {
            // store in settings
            m_deviceSettings.SetIntValue("Ulf_Gas_ID", (int)type, true);

            // store in view
            m_view.UpdateGas(type);
        }

        #region PRIVATE

        private void LoadGasType()
        {
            // The stored int is cast straight to GasType without a range check, so an unknown
            // number reaches the view as is.
            GasType type = (GasType)m_deviceSettings.GetIntValue("Ulf_Gas_ID");
            GasTypeChanged(type);
        }

        #endregion

    } // of class
} // of namespace
