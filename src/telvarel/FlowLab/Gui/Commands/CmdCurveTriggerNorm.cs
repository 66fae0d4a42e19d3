/*
 * Menu command that starts normal trigger mode. It prepares all panels for a Norm trigger, clears
 * the device's trigger-fired flag, and reports the choice to the trigger configuration control. It
 * then unchecks the other trigger commands, all cursors and run, and disables run and freeze.
 * Among the commands here, only the auto trigger command enables run and freeze again.
 */
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Commands {
    internal class CmdCurveTriggerNorm : GuiCommandAbs {
        public const string MY_MENU_NAME = "MN_CurveTrigger>Norm";
        private readonly CurvePanelIfc m_curvePanelContainer = CurvesContainerPanel.getInstance(0, 0);
        private static CmdCurveTriggerNorm s_instance;

        private CmdCurveTriggerNorm() {
            Executable = SettingsFactory.GetNamedSettings("SessionSettings").GetIntValue("CurrentView") == 0;
            Checked = false;
        }

        public override void Execute() {
            DebugOutput.WriteDebugMessage("normal trigger executed", DebugLevel.Detail);
            
            Checked = true;
            // The panels are prepared before the device flag is cleared and before any other
            // command is touched.
            m_curvePanelContainer.prepairForTrigger(CurveTriggerType.Norm);
            DeviceProxy.GetInstance().ResetTriggerFired();
            CurveTriggerConfigUserControl.getInstance().SelectedTrigger(CurveTriggerType.Norm);
            
            CmdCurveTriggerAuto.GetInstance().Checked = false;
            CmdCurveTriggerSingle.GetInstance().Checked = false;
            CmdCurveTriggerSingleReady.GetInstance().Checked = false;
            // Each cursor handler only hides its cursor when unchecked, so no freeze is attempted
            // by these lines.
            CmdCurveCursorPeriod.GetInstance().Checked = false;
            CmdCurveCursorFrequency.GetInstance().Checked = false;
            CmdCurveCursorPeakPeak.GetInstance().Checked = false;
            CmdCurveCursorValueY.GetInstance().Checked = false;
            CmdCurveRun.GetInstance().Checked = false;
            // With freeze not executable, cursor commands checked later in this mode show their
            // cursor without freezing.
            CmdCurveRun.GetInstance().Executable = false;
            CmdCurveFreeze.GetInstance().Executable = false;
            CmdCurveFreeze.GetInstance().Checked = false;
        }

        public static CmdCurveTriggerNorm GetInstance() {
            if(s_instance == null) {
                s_instance = new CmdCurveTriggerNorm();
            }

            return s_instance;
        }
    }
}
