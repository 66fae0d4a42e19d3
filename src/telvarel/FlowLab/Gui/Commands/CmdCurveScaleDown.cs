/*
 * Menu command that asks the curve container to scale down; it is enabled only when CurrentView is
 * 0 and is never checked.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveScaleDown : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Scale>ScaleDown";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveScaleDown s_instance;

        private CmdCurveScaleDown() {
            // Executable is fixed when GetInstance first creates the command; nothing here updates
            // it if CurrentView changes.
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            // Checked is not touched, so this acts as a one-shot action rather than a toggle.
            m_curvePanelContainer.scaleDown();
        }

        public static CmdCurveScaleDown GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveScaleDown();
            }
            return s_instance;
        }
    }
}
