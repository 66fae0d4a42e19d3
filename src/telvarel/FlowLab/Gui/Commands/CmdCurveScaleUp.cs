/*
 * Menu command that asks the curve container to scale up; it is enabled only when CurrentView is 0
 * and is never checked.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveScaleUp : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_Curve>Scale>ScaleUp";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveScaleUp s_instance;

        private CmdCurveScaleUp() {
            // Decided once at creation from the CurrentView session value.
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            // A plain action: no Checked change and no effect on other commands.
            m_curvePanelContainer.scaleUp();
        }

        public static CmdCurveScaleUp GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveScaleUp();
            }
            return s_instance;
        }
    }
}
