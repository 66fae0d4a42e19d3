/*
 * Menu command that toggles the PeakPeak cursor on every curve panel through its Checked state.
 * When checked, the property-changed handler shows the cursor and freezes the curves; when
 * unchecked, it hides the cursor. Unlike the Period and Frequency cursors, it unchecks no other
 * cursor command, so it can be shown alongside any of them.
 */
using System.ComponentModel;

using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;


namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveCursorPeakPeak : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Cursor>PeakPeak";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveCursorPeakPeak s_instance;

        private CmdCurveCursorPeakPeak() {
            this.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            // Executable is fixed when the command is first created, from the CurrentView value
            // (view 0 only).
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            // Execute can only turn the cursor on; the run and trigger commands turn it off by
            // setting Checked to false.
            Checked = true;
        }

        public static CmdCurveCursorPeakPeak GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveCursorPeakPeak();
            }

            return s_instance;
        }
        
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            if(propertyChangedEventArgs.PropertyName.Equals("Checked")) {
                if(Checked) {
                    m_curvePanelContainer.showCursorAll(CursorType.PeakPeak);
                    // The freeze step is skipped while freeze is not executable, as the Norm and
                    // Single trigger commands leave it.
                    if(CmdCurveFreeze.GetInstance().Executable) {
                        CmdCurveFreeze.GetInstance().Execute();
                    }
                }else {
                    m_curvePanelContainer.hideCursorAll(CursorType.PeakPeak);
                }
            }
        }
    }
}
