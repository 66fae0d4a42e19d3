/*
 * Menu command that shows the Frequency cursor on every curve panel while it is checked and hides
 * it when it is unchecked. Execute only sets Checked, and the property-changed handler does the
 * panel work. Checking this command unchecks the Period command, so the two cursors are not left
 * on together. Checking it also freezes the curves if the freeze command is executable.
 */
using System.ComponentModel;

using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;


namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveCursorFrequency : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Cursor>Frequency";
        /// <summary>
        /// Curve container obtained with arguments 0, 0, the same call every curve command here
        /// uses.
        /// </summary>
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveCursorFrequency s_instance;

        private CmdCurveCursorFrequency() {
            this.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            // Executable is decided once, on the first GetInstance call, from the CurrentView
            // session value; only view 0 enables the command.
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            Checked = true;
        }

        /// <summary>
        /// The instance is created on the first call and then reused, so all callers share one
        /// Checked state.
        /// </summary>
        public static CmdCurveCursorFrequency GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveCursorFrequency();
            }

            return s_instance;
        }
        
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            if(propertyChangedEventArgs.PropertyName.Equals("Checked")) {
                if(Checked) {
                    m_curvePanelContainer.showCursorAll(CursorType.Frequency);
                    // Unchecking Period runs that command's handler, which only hides the period
                    // cursor, so control does not bounce back here.
                    CmdCurveCursorPeriod.GetInstance().Checked = false;
                    if(CmdCurveFreeze.GetInstance().Executable) {
                        CmdCurveFreeze.GetInstance().Execute();
                    }
                }else {
                    m_curvePanelContainer.hideCursorAll(CursorType.Frequency);
                }
            }
        }
    }
}
