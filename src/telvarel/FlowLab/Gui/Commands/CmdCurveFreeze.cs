/*
 * Menu command that stops updating on all curve panels, checks itself and unchecks the run
 * command, so that run and freeze are shown as alternatives. The cursor commands call it when a
 * cursor is turned on.
 */
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    

    internal class CmdCurveFreeze : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Freeze";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveFreeze s_instance;

        private CmdCurveFreeze() {
            // Executable is set from CurrentView here; the trigger commands later switch it on and
            // off.
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            m_curvePanelContainer.freezeAll();
            Checked = true;
            // Only Run is unchecked; cursors keep their state, unlike in Run's Execute.
            CmdCurveRun.GetInstance().Checked = false;
        }

        public static CmdCurveFreeze GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveFreeze();
            }

            return s_instance;
        }
    }
}
