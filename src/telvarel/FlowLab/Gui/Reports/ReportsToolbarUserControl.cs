using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Properties;


namespace telvarel.FlowLab.Gui.Reports
{
    /// <summary>
    /// Toolbar of the reports view. It offers applying the report settings and
    /// previewing or printing the actual data and trending reports.
    /// </summary>
    public partial class ReportsToolbarUserControl : UserControl, SettingListenerIfc
    {
        #region Private Fields

        /// <summary>
        /// One tooltip instance serves all five buttons. UpdateStrings assigns each button's text
        /// on it again after every language change.
        /// </summary>
        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        #endregion

        #region Constructor

        public ReportsToolbarUserControl()
        {
            InitializeComponent();

            // The designer leaves placeholder texts such as "lblOptions" on the labels, so the
            // language strings are loaded once here. This must follow InitializeComponent, because
            // the labels and buttons do not exist before it.
            UpdateStrings();

            // Registration comes after the first UpdateStrings. From then on, a language change
            // reloads the texts on this control.
            DeviceSettings.GetInstance().AddSettingListener(this);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Called when the setting change occurred. This function only handles
        /// changes to the selected language. When a change occurs, the currently
        /// selected language strings are loaded, and assigned where needed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="setting"></param>
        public void SettingChanged(object sender, string setting)
        {
            // Only an exact match of this setting name triggers a reload. Changes to every other
            // setting are ignored.
            if (setting == "Language_ID")
            {
                UpdateStrings();
            }

            return;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method loads and updates display strings
        /// based on the currently selected language String.tbl and toolTip.tbl
        /// files. This method must be called if the currently selected
        /// language changes.
        /// </summary>
        private void UpdateStrings()
        {
            LanguageResourceManager rm = LanguageResourceManager.GetInstance();

            // Set up Labels
            labelGroupOptions.Text = rm.GetString("Options");
            labelGroupActualData.Text = rm.GetString("ActualDataReport");
            labelGroupTrending.Text = rm.GetString("Trending");

            // Set up ToolTips
            m_toolTip.SetToolTip(buttonApply, rm.GetString("ApplySettings"));
            m_toolTip.SetToolTip(buttonPreviewActualData, rm.GetString("PreviewActualDataReport"));
            m_toolTip.SetToolTip(buttonPrintActualData, rm.GetString("PrintActualDataReport"));
            m_toolTip.SetToolTip(buttonPreviewTrending, rm.GetString("PreviewTrendingReport"));
            m_toolTip.SetToolTip(buttonPrintTrending, rm.GetString("PrintTrendingReport"));
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Save the settings.
        /// </summary>
        private void OnApplyClicked(object sender, EventArgs e)
        {
            // Each handler only runs the matching command singleton. The toolbar holds no report
            // state of its own.
            CmdReportSaveSettings.GetInstance().Execute();
        }

        /// <summary>
        /// Preview the Actual Data Report.
        /// </summary>
        private void OnPreviewActualDataClicked(object sender, EventArgs e)
        {
            CmdReportPreviewActual.GetInstance().Execute();
        }

        /// <summary>
        /// Print the Actual Data Report.
        /// </summary>
        private void OnPrintActualDataClicked(object sender, EventArgs e)
        {
            CmdReportPrintActual.GetInstance().Execute();
        }

        /// <summary>
        /// View the Trend Report.
        /// </summary>
        private void OnPreviewTrendClicked(object sender, EventArgs e)
        {
            CmdReportPreviewTrend.GetInstance().Execute();
        }

        /// <summary>
        /// Print the Trend Report.
        /// </summary>
        private void OnPrintTrendClicked(object sender, EventArgs e)
        {
            CmdReportPrintTrend.GetInstance().Execute();
        }

        #endregion

        /// <summary>
        /// Each MouseEnter/MouseLeave pair swaps a button between its hover and default pictures. A
        /// leave handler must restore the same default resource the designer assigns, or the button
        /// keeps its hover look.
        /// </summary>
        private void OnApplyMouseEnter(object sender, EventArgs e)
        {
            buttonApply.Image = Resources.Button_Apply_mouse;
        }

        private void OnApplyMouseLeave(object sender, EventArgs e)
        {
            buttonApply.Image = Resources.Button_Apply_default;
        }

        /// <summary>
        /// Both preview buttons share the Preview resources, and both print buttons share the Print
        /// resources. Each handler changes only its own button.
        /// </summary>
        private void OnPreviewActualDataMouseEnter(object sender, EventArgs e)
        {
            buttonPreviewActualData.Image = Resources.Button_Preview_mouse;
        }

        private void OnPreviewActualDataMouseLeave(object sender, EventArgs e)
        {
            buttonPreviewActualData.Image = Resources.Button_Preview_default;
        }

        private void OnPrintActualDataMouseEnter(object sender, EventArgs e)
        {
            buttonPrintActualData.Image = Resources.Button_Print_mouse;
        }

        private void OnPrintActualDataMouseLeave(object sender, EventArgs e)
        {
            buttonPrintActualData.Image = Resources.Button_Print_default;
        }

        private void OnPreviewTrendMouseEnter(object sender, EventArgs e)
        {
            buttonPreviewTrending.Image = Resources.Button_Preview_mouse;
        }

        private void OnPreviewTrendMouseLeave(object sender, EventArgs e)
        {
            buttonPreviewTrending.Image = Resources.Button_Preview_default;
        }

        private void OnPrintTrendMouseEnter(object sender, EventArgs e)
        {
            buttonPrintTrending.Image = Resources.Button_Print_mouse;
        }

        private void OnPrintTrendMouseLeave(object sender, EventArgs e)
        {
            buttonPrintTrending.Image = Resources.Button_Print_default;
        }
    }
}
