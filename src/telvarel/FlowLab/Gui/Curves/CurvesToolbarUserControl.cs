/*
 * Keeps a vertical toolbar of picture-box buttons in step with the application's singleton curve
 * commands, and turns clicks on those buttons into command calls. The constructor subscribes to
 * the PropertyChanged event of ten commands, sets the starting image of three buttons, fills the
 * group labels and tooltips, then registers with DeviceSettings so a language change refills the
 * texts. Click handlers either call Execute or flip a command's Checked flag and never set an
 * image themselves; images change in the PropertyChanged handlers and in the mouse enter and leave
 * handlers. Each button cycles through default, active and mouse images, and run, freeze and
 * autoscale also have a disabled image.
 */
using System.ComponentModel;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Curves
{
    public partial class CurvesToolbarUserControl : UserControl, SettingListenerIfc
    {
        /// <summary>
        /// One tooltip object serves all twelve buttons; UpdateStrings sets one text per button on
        /// it and runs again whenever the language setting changes.
        /// </summary>
        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        /// <summary>
        /// InitializeComponent must run first, because every later step reads or assigns the
        /// designer-created picture boxes and labels.
        /// </summary>
        public CurvesToolbarUserControl()
        {
            InitializeComponent();

            // register commands
            CmdCurveRun.GetInstance().PropertyChanged += OnCurveRunPropertyChanged;
            // Scale up and scale down are not subscribed, so their buttons have no active or
            // disabled image and only switch between default and mouse images.
            CmdCurveFreeze.GetInstance().PropertyChanged += OnCurveFreezePropertyChanged;
            CmdCurveScaleAuto.GetInstance().PropertyChanged += OnCurveScaleAutoPropertyChanged;
            CmdCurveCursorValueY.GetInstance().PropertyChanged += OnCurveCursorValueYPropertyChanged;
            CmdCurveCursorPeriod.GetInstance().PropertyChanged += OnCurveCursorPeriodPropertyChanged;
            CmdCurveCursorFrequency.GetInstance().PropertyChanged += OnCurveCursorFrequencyPropertyChanged;
            CmdCurveCursorPeakPeak.GetInstance().PropertyChanged += OnCurveCursorPeakPeakPropertyChanged;
            CmdCurveTriggerAuto.GetInstance().PropertyChanged += OnCurveTriggerAutoPropertyChanged;
            CmdCurveTriggerNorm.GetInstance().PropertyChanged += OnCurveTriggerNormPropertyChanged;
            // The single-shot button follows CmdCurveTriggerSingleReady, while its click executes
            // CmdCurveTriggerSingle, so the active image reflects the ready state rather than the
            // command that was run.
            CmdCurveTriggerSingleReady.GetInstance().PropertyChanged += OnCurveTriggerReadyPropertyChanged;

            // update visuals
            buttonRun.Image = CmdCurveRun.GetInstance().Checked ? Properties.Resources.Button_Play_active : Properties.Resources.Button_Play_default;
            // Only run, autoscale and auto trigger get a state-based image here; the other buttons
            // keep their designer default image until a Checked notification or a mouse leave
            // replaces it.
            buttonAutoscale.Image = CmdCurveScaleAuto.GetInstance().Checked ? Properties.Resources.Button_Autoscale_active : Properties.Resources.Button_Autoscale_default;
            buttonTriggerAuto.Image = CmdCurveTriggerAuto.GetInstance().Checked ? Properties.Resources.Button_AutoTrigger_active : Properties.Resources.Button_AutoTrigger_default;
            
            // fill tool tip and other content with language contents
            UpdateStrings();

            // listen to device settigns
            DeviceSettings.GetInstance().AddSettingListener(this);
        }

        /// <summary>
        /// Called by DeviceSettings for each changed setting; every setting name other than
        /// "Language_ID" is ignored.
        /// </summary>
        public void SettingChanged(object sender, string setting)
        {
            if (setting == "Language_ID")
            {
                // Refreshes labels and tooltips in place, so the toolbar does not have to be
                // rebuilt after a language change.
                UpdateStrings();
            }
        }

        /// <summary>
        /// Reads every visible text through LanguageResourceManager by key; it runs once from the
        /// constructor and again on each language change.
        /// </summary>
        private void UpdateStrings()
        {
            LanguageResourceManager languageResourceManager = LanguageResourceManager.GetInstance();

            // Replaces the designer placeholder texts such as "lblCurve" with the localized group
            // names.
            labelGroupCurve.Text = languageResourceManager.GetString("Curve");
            labelGroupCursor.Text = languageResourceManager.GetString("Cursor");
            labelGroupTrigger.Text = languageResourceManager.GetString("Trigger");

            m_toolTip.SetToolTip(buttonRun, languageResourceManager.GetString("ToolTipRun"));
            m_toolTip.SetToolTip(buttonFreeze, languageResourceManager.GetString("ToolTipFreeze"));
            m_toolTip.SetToolTip(buttonAutoscale, languageResourceManager.GetString("ToolTipAutoscale"));
            m_toolTip.SetToolTip(buttonScaleDown, languageResourceManager.GetString("ToolTipScaleDown"));
            m_toolTip.SetToolTip(buttonScaleUp, languageResourceManager.GetString("ToolTipScaleUp"));
            // The tooltip keys follow the command names, so the time button gets
            // "ToolTipCursorPeriod" and the value button gets "ToolTipCursorValueY".
            m_toolTip.SetToolTip(buttonCursorValue, languageResourceManager.GetString("ToolTipCursorValueY"));
            m_toolTip.SetToolTip(buttonCursorTime, languageResourceManager.GetString("ToolTipCursorPeriod"));
            m_toolTip.SetToolTip(buttonCursorFrequency, languageResourceManager.GetString("ToolTipCursorFrequency"));
            m_toolTip.SetToolTip(buttonCursorPeakPeak, languageResourceManager.GetString("ToolTipCursorPeakPeak"));
            m_toolTip.SetToolTip(buttonTriggerAuto, languageResourceManager.GetString("ToolTipTriggerAuto"));
            m_toolTip.SetToolTip(buttonTriggerNorm, languageResourceManager.GetString("ToolTipTriggerNormal"));
            m_toolTip.SetToolTip(buttonTriggerSingle, languageResourceManager.GetString("ToolTipTriggerSingle"));
        }

        /// <summary>
        /// Two property names are handled and all others are ignored. A Checked change is drawn
        /// only while the command is executable, so it cannot overwrite the disabled image. For
        /// example, if Executable is false and Checked turns true, the image stays
        /// Button_Play_disabled; when Executable later turns true, the else branch shows
        /// Button_Play_active.
        /// </summary>
        private void OnCurveRunPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                if (CmdCurveRun.GetInstance().Executable)
                {
                    buttonRun.Image = CmdCurveRun.GetInstance().Checked ? Properties.Resources.Button_Play_active : Properties.Resources.Button_Play_default;
                }
            }
            else if (propertyChangedEventArgs.PropertyName == "Executable")
            {
                if (!CmdCurveRun.GetInstance().Executable)
                {
                    buttonRun.Image = Properties.Resources.Button_Play_disabled;
                }
                else
                {
                    // When the command becomes executable again, the state is read afresh, because
                    // Checked may have changed while the disabled image was shown.
                    buttonRun.Image = CmdCurveRun.GetInstance().Checked ? Properties.Resources.Button_Play_active : Properties.Resources.Button_Play_default;
                }
            }
        }

        /// <summary>
        /// Same pattern as the run handler: the freeze image shows pause active or default while
        /// executable, and pause disabled otherwise.
        /// </summary>
        private void OnCurveFreezePropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                if (CmdCurveFreeze.GetInstance().Executable)
                {
                    buttonFreeze.Image = CmdCurveFreeze.GetInstance().Checked ? Properties.Resources.Button_Pause_active : Properties.Resources.Button_Pause_default;
                }
            }
            else if (propertyChangedEventArgs.PropertyName == "Executable")
            {
                if (!CmdCurveFreeze.GetInstance().Executable)
                {
                    buttonFreeze.Image = Properties.Resources.Button_Pause_disabled;
                }
                else
                {
                    buttonFreeze.Image = CmdCurveFreeze.GetInstance().Checked ? Properties.Resources.Button_Pause_active : Properties.Resources.Button_Pause_default;
                }
            }
        }

        /// <summary>
        /// Here a Checked change is drawn whatever Executable is, and an Executable change only
        /// acts when the command turns non-executable.
        /// </summary>
        private void OnCurveScaleAutoPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonAutoscale.Image = CmdCurveScaleAuto.GetInstance().Checked ? Properties.Resources.Button_Autoscale_active : Properties.Resources.Button_Autoscale_default;
            }
            else if (propertyChangedEventArgs.PropertyName == "Executable")
            {
                if (!CmdCurveScaleAuto.GetInstance().Executable)
                {
                    buttonAutoscale.Image = Properties.Resources.Button_Autoscale_disabled;
                }
            }
        }

        /// <summary>
        /// Each cursor handler reacts only to Checked; there is no disabled image for the cursor
        /// buttons, so Executable notifications are ignored.
        /// </summary>
        private void OnCurveCursorValueYPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonCursorValue.Image = CmdCurveCursorValueY.GetInstance().Checked ? Properties.Resources.Button_Value_active : Properties.Resources.Button_Value_default;
            }
        }

        private void OnCurveCursorPeriodPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonCursorTime.Image = CmdCurveCursorPeriod.GetInstance().Checked ? Properties.Resources.Button_Time_active : Properties.Resources.Button_Time_default;
            }
        }

        private void OnCurveCursorFrequencyPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonCursorFrequency.Image = CmdCurveCursorFrequency.GetInstance().Checked ? Properties.Resources.Button_Frequency_active : Properties.Resources.Button_Frequency_default;
            }
        }

        private void OnCurveCursorPeakPeakPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonCursorPeakPeak.Image = CmdCurveCursorPeakPeak.GetInstance().Checked ? Properties.Resources.Button_Peak_Peak_active : Properties.Resources.Button_Peak_Peak_default;
            }
        }

        /// <summary>
        /// The trigger auto, norm and single-ready handlers follow the same Checked-only rule as
        /// the cursor handlers.
        /// </summary>
        private void OnCurveTriggerAutoPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonTriggerAuto.Image = CmdCurveTriggerAuto.GetInstance().Checked ? Properties.Resources.Button_AutoTrigger_active : Properties.Resources.Button_AutoTrigger_default;
            }
        }

        private void OnCurveTriggerNormPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                buttonTriggerNorm.Image = CmdCurveTriggerNorm.GetInstance().Checked ? Properties.Resources.Button_NormTrigger_active : Properties.Resources.Button_NormTrigger_default;
            }
        }

        private void OnCurveTriggerReadyPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // set the button image according to the command state
            if (propertyChangedEventArgs.PropertyName == "Checked")
            {
                // Shows the active image while single-shot readiness is set on
                // CmdCurveTriggerSingleReady and the default image once it clears.
                buttonTriggerSingle.Image = CmdCurveTriggerSingleReady.GetInstance().Checked ? Properties.Resources.Button_SingelShotTrigger_active : Properties.Resources.Button_SingelShotTrigger_default;
            }
        }

        /// <summary>
        /// Execute runs only while run is unchecked, so clicking an already active run button does
        /// nothing and gives no way to switch run off from this button.
        /// </summary>
        private void OnRunClicked(object sender, System.EventArgs e)
        {
            if (!CmdCurveRun.GetInstance().Checked)
            {
                CmdCurveRun.GetInstance().Execute();
            }
        }

        /// <summary>
        /// The hover image is shown only while the command is executable, so a disabled run button
        /// keeps its disabled image under the mouse.
        /// </summary>
        private void OnRunMouseEnter(object sender, System.EventArgs e)
        {
            if (CmdCurveRun.GetInstance().Executable)
            {
                buttonRun.Image = Properties.Resources.Button_Play_mouse;
            }
        }

        private void OnRunMouseLeave(object sender, System.EventArgs e)
        {
            if (CmdCurveRun.GetInstance().Executable)
            {
                // Restores the state image from Checked; a non-executable command is left alone,
                // so the disabled image survives the mouse leaving.
                buttonRun.Image = CmdCurveRun.GetInstance().Checked ? Properties.Resources.Button_Play_active : Properties.Resources.Button_Play_default;
            }
        }

        /// <summary>
        /// Same one-way rule as run: Execute is called only while freeze is unchecked.
        /// </summary>
        private void OnFreezeClicked(object sender, System.EventArgs e)
        {
            if (!CmdCurveFreeze.GetInstance().Checked)
            {
                CmdCurveFreeze.GetInstance().Execute();
            }
        }

        private void OnFreezeMouseEnter(object sender, System.EventArgs e)
        {
            if (CmdCurveFreeze.GetInstance().Executable)
            {
                buttonFreeze.Image = Properties.Resources.Button_Pause_mouse;
            }
        }

        private void OnFreezeMouseLeave(object sender, System.EventArgs e)
        {
            if (CmdCurveFreeze.GetInstance().Executable)
            {
                buttonFreeze.Image = CmdCurveFreeze.GetInstance().Checked ? Properties.Resources.Button_Pause_active : Properties.Resources.Button_Pause_default;
            }
        }

        /// <summary>
        /// Autoscale is a toggle: it flips Checked directly instead of calling Execute, so a second
        /// click turns it off again.
        /// </summary>
        private void OnAutoscaleClicked(object sender, System.EventArgs e)
        {
            CmdCurveScaleAuto.GetInstance().Checked = !CmdCurveScaleAuto.GetInstance().Checked;
        }

        /// <summary>
        /// Unlike run and freeze, the autoscale hover does not check Executable before swapping in
        /// the mouse image.
        /// </summary>
        private void OnAutoscaleMouseEnter(object sender, System.EventArgs e)
        {
            buttonAutoscale.Image = Properties.Resources.Button_Autoscale_mouse;
        }

        private void OnAutoscaleMouseLeave(object sender, System.EventArgs e)
        {
            // Falls back to the active or default image from Checked; the disabled image is never
            // chosen on mouse leave.
            buttonAutoscale.Image = CmdCurveScaleAuto.GetInstance().Checked  ? Properties.Resources.Button_Autoscale_active : Properties.Resources.Button_Autoscale_default;
        }

        /// <summary>
        /// Each click calls Execute once; there is no checked state, so repeated clicks repeat the
        /// command.
        /// </summary>
        private void OnScaleDownClicked(object sender, System.EventArgs e)
        {
            CmdCurveScaleDown.GetInstance().Execute();
        }

        private void OnScaleDownMouseEnter(object sender, System.EventArgs e)
        { 
            // The scale-down button uses the ZoomIn image set and the scale-up button uses the
            // ZoomOut set, as assigned in the designer.
            buttonScaleDown.Image = Properties.Resources.Button_ZoomIn_mouse;
        }

        private void OnScaleDownMouseLeave(object sender, System.EventArgs e)
        {
            // With no state to show, leaving always restores the default image.
            buttonScaleDown.Image = Properties.Resources.Button_ZoomIn_default;
        }

        private void OnScaleUpClicked(object sender, System.EventArgs e)
        {
            CmdCurveScaleUp.GetInstance().Execute();
        }

        private void OnScaleUpMouseEnter(object sender, System.EventArgs e)
        { 
            buttonScaleUp.Image = Properties.Resources.Button_ZoomOut_mouse;
        }

        private void OnScaleUpMouseLeave(object sender, System.EventArgs e)
        {
            buttonScaleUp.Image = Properties.Resources.Button_ZoomOut_default;
        }

        /// <summary>
        /// Each cursor button flips its own command's Checked flag; nothing in this class clears
        /// the other cursor buttons, so several can be active at once.
        /// </summary>
        private void OnCursorValueClicked(object sender, System.EventArgs e)
        {
            CmdCurveCursorValueY.GetInstance().Checked = !CmdCurveCursorValueY.GetInstance().Checked;
        }

        private void OnCursorValueMouseEnter(object sender, System.EventArgs e)
        {
            buttonCursorValue.Image = Properties.Resources.Button_Value_mouse;
        }

        private void OnCursorValueMouseLeave(object sender, System.EventArgs e)
        {
            // Chooses active or default from the command, so the button is correct even if Checked
            // changed while the mouse was over it.
            buttonCursorValue.Image = CmdCurveCursorValueY.GetInstance().Checked ? Properties.Resources.Button_Value_active : Properties.Resources.Button_Value_default;
        }

        private void OnCursorTimeClicked(object sender, System.EventArgs e)
        {
            CmdCurveCursorPeriod.GetInstance().Checked = !CmdCurveCursorPeriod.GetInstance().Checked;
        }

        private void OnCursorTimeMouseEnter(object sender, System.EventArgs e)
        {
            buttonCursorTime.Image = Properties.Resources.Button_Time_mouse;
        }

        private void OnCursorTimeMouseLeave(object sender, System.EventArgs e)
        {
            buttonCursorTime.Image = CmdCurveCursorPeriod.GetInstance().Checked ? Properties.Resources.Button_Time_active : Properties.Resources.Button_Time_default;
        }

        private void OnCursorFrequencyClicked(object sender, System.EventArgs e)
        {
            CmdCurveCursorFrequency.GetInstance().Checked = !CmdCurveCursorFrequency.GetInstance().Checked;
        }

        private void OnCursorFrequencyMouseEnter(object sender, System.EventArgs e)
        {
            buttonCursorFrequency.Image = Properties.Resources.Button_Frequency_mouse;
        }

        private void OnCursorFrequencyMouseLeave(object sender, System.EventArgs e)
        {
            buttonCursorFrequency.Image = CmdCurveCursorFrequency.GetInstance().Checked ? Properties.Resources.Button_Frequency_active : Properties.Resources.Button_Frequency_default;
        }

        private void OnCursorPeakPeakClicked(object sender, System.EventArgs e)
        {
            CmdCurveCursorPeakPeak.GetInstance().Checked = !CmdCurveCursorPeakPeak.GetInstance().Checked;
        }

        private void OnCursorPeakPeakMouseEnter(object sender, System.EventArgs e)
        {
            buttonCursorPeakPeak.Image = Properties.Resources.Button_Peak_Peak_mouse;
        }

        private void OnCursorPeakPeakMouseLeave(object sender, System.EventArgs e)
        {
            buttonCursorPeakPeak.Image = CmdCurveCursorPeakPeak.GetInstance().Checked ? Properties.Resources.Button_Peak_Peak_active : Properties.Resources.Button_Peak_Peak_default;
        }

        /// <summary>
        /// Auto trigger acts as a selection: Execute runs only when it is not already checked, so a
        /// second click on the active button does nothing.
        /// </summary>
        private void OnTriggerAutoClicked(object sender, System.EventArgs e)
        {
            if(!CmdCurveTriggerAuto.GetInstance().Checked)
            {
                CmdCurveTriggerAuto.GetInstance().Execute();
            }
        }

        private void OnTriggerAutoMouseEnter(object sender, System.EventArgs e)
        {
            buttonTriggerAuto.Image = Properties.Resources.Button_AutoTrigger_mouse;
        }

        private void OnTriggerAutoMouseLeave(object sender, System.EventArgs e)
        {
            // Restores active or default from CmdCurveTriggerAuto; no disabled image exists for
            // trigger buttons.
            buttonTriggerAuto.Image = CmdCurveTriggerAuto.GetInstance().Checked ? Properties.Resources.Button_AutoTrigger_active : Properties.Resources.Button_AutoTrigger_default;
        }

        /// <summary>
        /// Norm trigger follows the same rule as auto trigger: it executes only while unchecked.
        /// </summary>
        private void OnTriggerNormClicked(object sender, System.EventArgs e)
        {
            if(!CmdCurveTriggerNorm.GetInstance().Checked)
            {
                CmdCurveTriggerNorm.GetInstance().Execute();
            }
        }

        private void OnTriggerNormMouseEnter(object sender, System.EventArgs e)
        {
            buttonTriggerNorm.Image = Properties.Resources.Button_NormTrigger_mouse;
        }

        private void OnTriggerNormMouseLeave(object sender, System.EventArgs e)
        {
            buttonTriggerNorm.Image = CmdCurveTriggerNorm.GetInstance().Checked ? Properties.Resources.Button_NormTrigger_active : Properties.Resources.Button_NormTrigger_default;
        }

        /// <summary>
        /// The guard reads CmdCurveTriggerSingleReady but the call goes to CmdCurveTriggerSingle,
        /// the same split used for the button image.
        /// </summary>
        private void OnTriggerSingleClicked(object sender, System.EventArgs e)
        {
            // do not repeat active single shot trigger
            if (!CmdCurveTriggerSingleReady.GetInstance().Checked)
            {
                CmdCurveTriggerSingle.GetInstance().Execute();
            }
        }

        private void OnTriggerSingleMouseEnter(object sender, System.EventArgs e)
        {
            buttonTriggerSingle.Image = Properties.Resources.Button_SingelShotTrigger_mouse;
        }

        private void OnTriggerSingleMouseLeave(object sender, System.EventArgs e)
        {
            // Uses the ready flag, like OnCurveTriggerReadyPropertyChanged, so hover and
            // notification agree on which image means active.
            buttonTriggerSingle.Image = CmdCurveTriggerSingleReady.GetInstance().Checked ? Properties.Resources.Button_SingelShotTrigger_active : Properties.Resources.Button_SingelShotTrigger_default;
        }
    }
}
