/*
 * Menu command that resumes live curve display. It hides all cursors, runs every panel, checks
 * itself, unchecks freeze and each cursor command, and then resets statistics. It starts checked,
 * while freeze starts unchecked.
 */
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveRun : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Run";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveRun s_instance;

        private CmdCurveRun() {
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = true;
        }

        public override void Execute() {
            // Hides every cursor type at once; each cursor command unchecked below hides its own
            // type again in its handler.
            m_curvePanelContainer.hideCursorAll();
            m_curvePanelContainer.runAll();
            Checked = true;
            CmdCurveFreeze.GetInstance().Checked = false;
            CmdCurveCursorValueY.GetInstance().Checked = false;
            CmdCurveCursorPeriod.GetInstance().Checked = false;
            CmdCurveCursorFrequency.GetInstance().Checked = false;
            CmdCurveCursorPeakPeak.GetInstance().Checked = false;

            // Statistics are reset on each run, including the run that the auto trigger command
            // starts.
            CmdToolsResetStatistics.GetInstance().Execute();
        }

        public static CmdCurveRun GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveRun();
            }

            return s_instance;
        }
    }
}
