/*
 * Shows the general options page, which has a screen-language list and a panel framerate list. The
 * presenter fills the lists through LoadLanguage and LoadPerformanceItems, then selects values
 * with SetLanguage and SetPerformanceValue, so each list must be filled before a value is set in
 * it. User selections go back to the presenter through the two change handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Gui.Options
{
    public partial class OptionsGeneralUserControl : BaseUserControlView<OptionsGeneralPresenter>, OptionsGeneralViewIfc
    {
        #region Constructor

        public OptionsGeneralUserControl()
        {
            // Hooks up the SelectedValueChanged handlers, so selections set later from code also
            // reach the presenter.
            InitializeComponent();
        }

        #endregion

        #region Presenter Functions

        protected override OptionsGeneralPresenter InitializePresenter()
        {
            return new OptionsGeneralPresenter(this);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Language Changed Handling
        /// </summary>
        private void OnLanguageSelectedValueChanged(object sender, EventArgs e)
        {
            // The item is one of the strings passed to LoadLanguage, so ToString returns that
            // language name unchanged.
            String language = this.CB_SETT_Language.SelectedItem.ToString();

            Presenter.LanguageChanged(language);
        }

        private void OnFramerateSelectedValueChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Auto" entry. Indexes 1 to 20 match the shown rates, so picking "7"
            // sends 7.
            int perfSetting = this.CB_Performance_Panels_Framerate.SelectedIndex;

            Presenter.PerformanceValueChanged(perfSetting);
        }

        #endregion

        #region MVP View Implementation

        //Load User-defined Strings
        public void LoadStrings(SoftwareFeatureAvailability softwareFeatures)
        {
            LB_Language_ScreenLanguage.Text = m_resourceManager.GetString("ScreenLanguage");

            GB_Language.Text = m_resourceManager.GetString("Language");
            m_GB_Performance_Panels.Text = m_resourceManager.GetString("Charts");
            LB_Performance_Panels_Framerate.Text = m_resourceManager.GetString("FramerateDescription");
        }

        //Load Performance settings items
        public void LoadPerformanceItems()
        {
            this.CB_Performance_Panels_Framerate.Items.Clear();
            this.CB_Performance_Panels_Framerate.Items.Add(m_resourceManager.GetString("Auto"));

            // Counts from 1 to 20, which gives 21 items with "Auto" at index 0.
            for (int i = 1; i < 21; i++)
            {
                this.CB_Performance_Panels_Framerate.Items.Add(i.ToString());
            }
        }

        public void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures)
        {
        }

        /// <summary>
        /// Load Language Combo Box
        /// </summary>
        public void LoadLanguage(string[] languages)
        {
            this.CB_SETT_Language.Items.Clear();
            this.CB_SETT_Language.Items.AddRange(languages);
        }

        /// <summary>
        /// Set The Selected value in the Combo Box.
        /// </summary>
        public void SetLanguage(string language)
        {
            // Changing the selection fires OnLanguageSelectedValueChanged, which reports this
            // language back to the presenter.
            this.CB_SETT_Language.SelectedItem = language;
        }

        public void SetPerformanceValue(int index)
        {
            try {
                // An index outside -1 to 20, such as 25, throws ArgumentOutOfRangeException. The
                // catch then tells the presenter to store 0 (Auto).
                this.CB_Performance_Panels_Framerate.SelectedIndex = index;
            }
            catch (Exception e) {
                DebugOutput.WriteDebugException(e, DebugLevel.Detail, "Wrong performance value. Reset to auto performance");
                Presenter.PerformanceValueChanged(0);
            }
        }

        /// <summary>
        /// Make Presenter work thread safe
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        object ViewIfc.Invoke(Delegate method)
        {
            // Control.Invoke runs the delegate on the thread that owns this control and returns
            // its result.
            return Invoke(method);
        }

        #endregion
    }
}
